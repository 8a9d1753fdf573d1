/*
 * Holds one document summary row (ids, date, description, number, quantity, tax, total, document
 * code and name, a nullable flag and a name) for DataContractSerializer with shared references
 * preserved. Every setter writes only when the new value differs from the stored one, and does
 * nothing else.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;

    /// <summary>
    /// With IsReference = true, an instance reached twice in the same object graph is serialized
    /// once and afterwards referred to by id, and deserialization restores one shared instance.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetDocumentosCierre_Result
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
                if ((_IdEncab != value))
                {
                    _IdEncab = value;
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
                if ((_Fecha != value))
                {
                    _Fecha = value;
                }
            }
        }
        private string _DescripDoc;
        [DataMember]
        public string DescripDoc
        {
            get
            {
                return _DescripDoc;
            }
            set
            {
                if ((_DescripDoc != value))
                {
                    _DescripDoc = value;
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
        /// <summary>
        /// Cantidad, SubIVA and Total are non-nullable decimals, so a new instance reads 0 for
        /// each. None of them is computed from the others here: Total holds whatever was assigned,
        /// not a sum of Cantidad and SubIVA.
        /// </summary>
        private decimal _Cantidad;
        [DataMember]
        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                // Decimal comparison ignores trailing zeros, so assigning 5.00m to a field holding
                // 5m is skipped and the stored value keeps scale 0.
                if ((_Cantidad != value))
                {
                    _Cantidad = value;
                }
            }
        }
        private decimal _SubIVA;
        [DataMember]
        public decimal SubIVA
        {
            get
            {
                return _SubIVA;
            }
            set
            {
                if ((_SubIVA != value))
                {
                    _SubIVA = value;
                }
            }
        }
        private decimal _Total;
        [DataMember]
        public decimal Total
        {
            get
            {
                return _Total;
            }
            set
            {
                if ((_Total != value))
                {
                    _Total = value;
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
        private string _NomDocumento;
        [DataMember]
        public string NomDocumento
        {
            get
            {
                return _NomDocumento;
            }
            set
            {
                if ((_NomDocumento != value))
                {
                    _NomDocumento = value;
                }
            }
        }
        /// <summary>
        /// EsMov is a nullable bool with three states. The lifted != treats null and false as
        /// different, so assigning false over null does store false.
        /// </summary>
        private System.Nullable<bool> _EsMov;
        [DataMember]
        public System.Nullable<bool> EsMov
        {
            get
            {
                return _EsMov;
            }
            set
            {
                if ((_EsMov != value))
                {
                    _EsMov = value;
                }
            }
        }
        /// <summary>
        /// Strings default to null and are compared by content in the setter.
        /// </summary>
        private string _NombreVend;
        [DataMember]
        public string NombreVend
        {
            get
            {
                return _NombreVend;
            }
            set
            {
                if ((_NombreVend != value))
                {
                    _NombreVend = value;
                }
            }
        }
    }
}
