/*
 * Carries one row of document detail (document ids and number, item quantity, tax, discount,
 * totals, lot, warehouse, serial, customer and cost values) as an object for
 * DataContractSerializer with reference preservation. Only the DataMember properties are written;
 * the backing fields are not. Each setter compares the incoming value with its field, writes only
 * when they differ, and has no other side effect.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes DataContractSerializer write each instance once with an id and emit
    /// a reference to that id wherever the same instance appears again in the graph. A list holding
    /// the same row object twice therefore deserializes to one shared object, not two copies.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetDocsSinCruzar_Result
    {
        private int _IdEncab;
        [DataMember]
        public int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                // For int the comparison is plain value equality, so assigning the same number
                // skips the write, and a later get returns the same value either way.
                if ((_IdEncab != value))
                {
                    _IdEncab = value;
                }
            }
        }
        private int _IdEncabMov;
        [DataMember]
        public int IdEncabMov
        {
            get
            {
                return _IdEncabMov;
            }
            set
            {
                if ((_IdEncabMov != value))
                {
                    _IdEncabMov = value;
                }
            }
        }
        private string _DocCompleto;
        [DataMember]
        public string DocCompleto
        {
            get
            {
                return _DocCompleto;
            }
            set
            {
                // String != compares contents, not references, so assigning a different string
                // instance with the same characters keeps the existing instance. null != null is
                // false, while null compared with any non-null string is true.
                if ((_DocCompleto != value))
                {
                    _DocCompleto = value;
                }
            }
        }
        private string _IdPrefijo;
        [DataMember]
        public string IdPrefijo
        {
            get
            {
                return _IdPrefijo;
            }
            set
            {
                if ((_IdPrefijo != value))
                {
                    _IdPrefijo = value;
                }
            }
        }
        private int _NumDocumento;
        [DataMember]
        public int NumDocumento
        {
            get
            {
                return _NumDocumento;
            }
            set
            {
                if ((_NumDocumento != value))
                {
                    _NumDocumento = value;
                }
            }
        }
        private string _NomInvCompleto;
        [DataMember]
        public string NomInvCompleto
        {
            get
            {
                return _NomInvCompleto;
            }
            set
            {
                if ((_NomInvCompleto != value))
                {
                    _NomInvCompleto = value;
                }
            }
        }
        /// <summary>
        /// SumCantidad is nullable, while ValorIva and Dcto are not. A missing quantity stays null,
        /// whereas ValorIva and Dcto read 0 on a new instance, and in the serialized output, unless
        /// they are set.
        /// </summary>
        private System.Nullable<decimal> _SumCantidad;
        [DataMember]
        public System.Nullable<decimal> SumCantidad
        {
            get
            {
                return _SumCantidad;
            }
            set
            {
                // Nullable != is lifted: it is false when both sides are null, true when only one
                // side is, and otherwise compares the two decimals.
                if ((_SumCantidad != value))
                {
                    _SumCantidad = value;
                }
            }
        }
        private decimal _ValorIva;
        [DataMember]
        public decimal ValorIva
        {
            get
            {
                return _ValorIva;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.0m and 1.00m is assigned,
                // the two compare equal and the field keeps 1.0m, so ToString gives 1.0, not 1.00.
                if ((_ValorIva != value))
                {
                    _ValorIva = value;
                }
            }
        }
        private System.Nullable<System.DateTime> _Fecha;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning a value with
                // the same ticks but a different Kind leaves the old value, and its Kind, in
                // place.
                if ((_Fecha != value))
                {
                    _Fecha = value;
                }
            }
        }
        private decimal _Dcto;
        [DataMember]
        public decimal Dcto
        {
            get
            {
                return _Dcto;
            }
            set
            {
                if ((_Dcto != value))
                {
                    _Dcto = value;
                }
            }
        }
        private System.Nullable<decimal> _TotalItem;
        [DataMember]
        public System.Nullable<decimal> TotalItem
        {
            get
            {
                return _TotalItem;
            }
            set
            {
                if ((_TotalItem != value))
                {
                    _TotalItem = value;
                }
            }
        }
        private string _NomUnidad;
        [DataMember]
        public string NomUnidad
        {
            get
            {
                return _NomUnidad;
            }
            set
            {
                if ((_NomUnidad != value))
                {
                    _NomUnidad = value;
                }
            }
        }
        private int _IdDocumento;
        [DataMember]
        public int IdDocumento
        {
            get
            {
                return _IdDocumento;
            }
            set
            {
                if ((_IdDocumento != value))
                {
                    _IdDocumento = value;
                }
            }
        }
        /// <summary>
        /// EsExcluirCruce is an int, not a bool, so any integer passes through the setter and
        /// serialization unchanged.
        /// </summary>
        private int _EsExcluirCruce;
        [DataMember]
        public int EsExcluirCruce
        {
            get
            {
                return _EsExcluirCruce;
            }
            set
            {
                if ((_EsExcluirCruce != value))
                {
                    _EsExcluirCruce = value;
                }
            }
        }
        private string _CodDocumento;
        [DataMember]
        public string CodDocumento
        {
            get
            {
                return _CodDocumento;
            }
            set
            {
                if ((_CodDocumento != value))
                {
                    _CodDocumento = value;
                }
            }
        }
        private string _CodLote;
        [DataMember]
        public string CodLote
        {
            get
            {
                return _CodLote;
            }
            set
            {
                if ((_CodLote != value))
                {
                    _CodLote = value;
                }
            }
        }
        private string _NomBodega;
        [DataMember]
        public string NomBodega
        {
            get
            {
                return _NomBodega;
            }
            set
            {
                if ((_NomBodega != value))
                {
                    _NomBodega = value;
                }
            }
        }
        private string _NumSerial;
        [DataMember]
        public string NumSerial
        {
            get
            {
                return _NumSerial;
            }
            set
            {
                if ((_NumSerial != value))
                {
                    _NumSerial = value;
                }
            }
        }
        private string _NomCliente;
        [DataMember]
        public string NomCliente
        {
            get
            {
                return _NomCliente;
            }
            set
            {
                if ((_NomCliente != value))
                {
                    _NomCliente = value;
                }
            }
        }
        /// <summary>
        /// CostoProm is nullable, so a row without this value serializes it as a nil element rather
        /// than as 0.
        /// </summary>
        private System.Nullable<decimal> _CostoProm;
        [DataMember]
        public System.Nullable<decimal> CostoProm
        {
            get
            {
                return _CostoProm;
            }
            set
            {
                if ((_CostoProm != value))
                {
                    _CostoProm = value;
                }
            }
        }
        private string _DocCompletoDest;
        [DataMember]
        public string DocCompletoDest
        {
            get
            {
                return _DocCompletoDest;
            }
            set
            {
                if ((_DocCompletoDest != value))
                {
                    _DocCompletoDest = value;
                }
            }
        }
        /// <summary>
        /// IdEncabDest and IdDocumentoDest are nullable ints, unlike IdEncab and IdDocumento.
        /// Assigning null over a number stores the null, and assigning null over null is skipped.
        /// </summary>
        private System.Nullable<int> _IdEncabDest;
        [DataMember]
        public System.Nullable<int> IdEncabDest
        {
            get
            {
                return _IdEncabDest;
            }
            set
            {
                if ((_IdEncabDest != value))
                {
                    _IdEncabDest = value;
                }
            }
        }
        private System.Nullable<int> _IdDocumentoDest;
        [DataMember]
        public System.Nullable<int> IdDocumentoDest
        {
            get
            {
                return _IdDocumentoDest;
            }
            set
            {
                if ((_IdDocumentoDest != value))
                {
                    _IdDocumentoDest = value;
                }
            }
        }
    }
}
