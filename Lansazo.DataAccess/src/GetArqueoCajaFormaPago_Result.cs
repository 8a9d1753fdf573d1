/*
 * Carries four values per row in two shapes: a reference-tracked data contract whose setters write
 * their field only when the value changes, and a plain class of auto-properties with the same
 * names and types.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class GetArqueoCajaFormaPago_Result
    {
        private int _IdEncab;
        private string _FormaPagoDet;
        private string _NumDoc;
        private Nullable<decimal> _ValorPago;
    
        /// <summary>
        /// IdEncab is a non-nullable int, so an instance that never has it set holds 0, whereas
        /// ValorPago stays null until assigned.
        /// </summary>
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
        public string FormaPagoDet
        {
            get
            {
                return _FormaPagoDet;
            }
            set
            {
                if (_FormaPagoDet != value)
                {
                    _FormaPagoDet = value;
                }
            }
        }
        [DataMember]
        public string NumDoc
        {
            get
            {
                return _NumDoc;
            }
            set
            {
                if (_NumDoc != value)
                {
                    _NumDoc = value;
                }
            }
        }
        [DataMember]
        public Nullable<decimal> ValorPago
        {
            get
            {
                return _ValorPago;
            }
            set
            {
                if (_ValorPago != value)
                {
                    _ValorPago = value;
                }
            }
        }
    }

    /// <summary>
    /// This class has no [DataContract], so DataContractSerializer handles it through its public
    /// read/write properties without tracking references, and a shared instance is written out once
    /// for each place it occurs.
    /// </summary>
    public class GetArqueoCajaFormaPago_Result_NoRef
    {
        public int IdEncab { get; set; }
        public string FormaPagoDet { get; set; }
        public string NumDoc { get; set; }
        public Nullable<decimal> ValorPago { get; set; }
    }
}
