/*
 * Carries seven values per row, an int, a string and five decimals, in two shapes. The first is a
 * reference-tracked data contract whose setters write their field only when the value differs. The
 * second is a plain class of auto-properties with the same names and types, for use without
 * reference tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class GetArqueoCajaIva_Result
    {
        private int _IdEncab;
        private string _Operacion;
        /// <summary>
        /// Tarifa, like _IdEncab, is not nullable, so it reads 0 until set, while the other four
        /// decimals start as null.
        /// </summary>
        private decimal _Tarifa;
        private Nullable<decimal> _BaseGravable;
        private Nullable<decimal> _Descuentos;
        private Nullable<decimal> _ImptoConsumo;
        private Nullable<decimal> _ValorIva;
    
        [DataMember]
        public int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                if (_IdEncab != value)
                {
                    _IdEncab = value;
                }
            }
        }
        [DataMember]
        public string Operacion
        {
            get
            {
                return _Operacion;
            }
            set
            {
                if (_Operacion != value)
                {
                    _Operacion = value;
                }
            }
        }
        [DataMember]
        public decimal Tarifa
        {
            get
            {
                return _Tarifa;
            }
            set
            {
                // Decimal equality ignores scale, so 19.00m != 19m is false. Setting 19.00 after
                // 19 skips the write, and ToString on the stored value still returns "19", not
                // "19.00".
                if (_Tarifa != value)
                {
                    _Tarifa = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> BaseGravable
        {
            get
            {
                return _BaseGravable;
            }
            set
            {
                // This comparison is lifted over Nullable<decimal>, so a null replacing a value is
                // stored and a null replacing null is skipped.
                if (_BaseGravable != value)
                {
                    _BaseGravable = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Descuentos
        {
            get
            {
                return _Descuentos;
            }
            set
            {
                if (_Descuentos != value)
                {
                    _Descuentos = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> ImptoConsumo
        {
            get
            {
                return _ImptoConsumo;
            }
            set
            {
                if (_ImptoConsumo != value)
                {
                    _ImptoConsumo = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> ValorIva
        {
            get
            {
                return _ValorIva;
            }
            set
            {
                if (_ValorIva != value)
                {
                    _ValorIva = value;
                }
            }
        }
    }

    /// <summary>
    /// The auto-properties here have no comparison, so every set writes, and 19.00 replacing 19
    /// keeps the scale of 19.00.
    /// </summary>
    public class GetArqueoCajaIva_Result_NoRef
    {
        public int IdEncab { get; set; }
        public string Operacion { get; set; }
        public decimal Tarifa { get; set; }
        public Nullable<decimal> BaseGravable { get; set; }
        public Nullable<decimal> Descuentos { get; set; }
        public Nullable<decimal> ImptoConsumo { get; set; }
        public Nullable<decimal> ValorIva { get; set; }
    }
}
