/*
 * Holds the same eleven values as GetDocumentosCierre_Result, with identical names and types. It
 * is a plain class with no serialization attributes, and its setters store every assigned value
 * without comparing it first.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names and types match property for property, so a row can be copied between this class and
    /// GetDocumentosCierre_Result by assigning each property. The nullable members Fecha and EsMov
    /// need no conversion.
    /// </summary>
    public class GetDocumentosCierre_Result_NoRef
    {
        private int _IdEncab;
        public int IdEncab
        {
            get
            {
                return _IdEncab;
            }
            set
            {
                _IdEncab = value;
            }
        }
        /// <summary>
        /// Fecha keeps null for a missing date. An assigned DateTime keeps its Kind, because
        /// nothing compares before storing.
        /// </summary>
        private System.Nullable<System.DateTime> _Fecha;
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }
        private string _DescripDoc;
        public string DescripDoc
        {
            get
            {
                return _DescripDoc;
            }
            set
            {
                _DescripDoc = value;
            }
        }
        private int _NumDocumento;
        public int NumDocumento
        {
            get
            {
                return _NumDocumento;
            }
            set
            {
                _NumDocumento = value;
            }
        }
        private decimal _Cantidad;
        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                // Assignment is unconditional, so assigning 5.00m over 5m replaces the stored
                // value and its scale, unlike the setter with the equality check.
                _Cantidad = value;
            }
        }
        private decimal _SubIVA;
        public decimal SubIVA
        {
            get
            {
                return _SubIVA;
            }
            set
            {
                _SubIVA = value;
            }
        }
        private decimal _Total;
        public decimal Total
        {
            get
            {
                return _Total;
            }
            set
            {
                _Total = value;
            }
        }
        private string _CodDocumento;
        public string CodDocumento
        {
            get
            {
                return _CodDocumento;
            }
            set
            {
                _CodDocumento = value;
            }
        }
        private string _NomDocumento;
        public string NomDocumento
        {
            get
            {
                return _NomDocumento;
            }
            set
            {
                _NomDocumento = value;
            }
        }
        /// <summary>
        /// Nullable bool: null, false and true are each stored as given.
        /// </summary>
        private System.Nullable<bool> _EsMov;
        public System.Nullable<bool> EsMov
        {
            get
            {
                return _EsMov;
            }
            set
            {
                _EsMov = value;
            }
        }
        private string _NombreVend;
        public string NombreVend
        {
            get
            {
                return _NombreVend;
            }
            set
            {
                _NombreVend = value;
            }
        }
    }
}
