/*
 * Holds one row of document data as plain get/set properties: document ids, prefix and number, a
 * date, four nullable amounts, and company and customer fields. No property computes or checks
 * anything. Each getter returns its backing field, and each setter stores the given value
 * unconditionally, so any value is accepted, including null for the strings.
 */
namespace Lansazo.DataAccess
{
    public partial class GetDocsDiferencias_Result_NoRef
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
        private int _IdDocumento;
        public int IdDocumento
        {
            get
            {
                return _IdDocumento;
            }
            set
            {
                _IdDocumento = value;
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
        private string _IdPrefijo;
        public string IdPrefijo
        {
            get
            {
                return _IdPrefijo;
            }
            set
            {
                _IdPrefijo = value;
            }
        }
        /// <summary>
        /// An int field starts at 0 on a new instance, so IdEncab, IdDocumento, NumDocumento,
        /// IdEmpresa and IdCliente1 read 0 until set, and a reader cannot tell an unset id from a
        /// real 0.
        /// </summary>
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
        /// <summary>
        /// Nullable, so a missing date is kept as null rather than DateTime.MinValue; check
        /// HasValue or use GetValueOrDefault before treating it as a date.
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
        /// <summary>
        /// Debito, Credito, Saldo and TotDoc are nullable decimals, so null stays distinct from 0.
        /// Arithmetic on them is lifted: with Debito = 100 and Credito = null, Debito + Credito
        /// gives null, not 100.
        /// </summary>
        private System.Nullable<decimal> _Debito;
        public System.Nullable<decimal> Debito
        {
            get
            {
                return _Debito;
            }
            set
            {
                _Debito = value;
            }
        }
        private System.Nullable<decimal> _Credito;
        public System.Nullable<decimal> Credito
        {
            get
            {
                return _Credito;
            }
            set
            {
                _Credito = value;
            }
        }
        /// <summary>
        /// Saldo is stored as given, and nothing here derives it from Debito and Credito.
        /// </summary>
        private System.Nullable<decimal> _Saldo;
        public System.Nullable<decimal> Saldo
        {
            get
            {
                return _Saldo;
            }
            set
            {
                _Saldo = value;
            }
        }
        private System.Nullable<decimal> _TotDoc;
        public System.Nullable<decimal> TotDoc
        {
            get
            {
                return _TotDoc;
            }
            set
            {
                _TotDoc = value;
            }
        }
        private int _IdEmpresa;
        public int IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                _IdEmpresa = value;
            }
        }
        /// <summary>
        /// String fields start as null, not empty, on a new instance.
        /// </summary>
        private string _EmpresaNombre;
        public string EmpresaNombre
        {
            get
            {
                return _EmpresaNombre;
            }
            set
            {
                _EmpresaNombre = value;
            }
        }
        private string _EmpresaCodigo;
        public string EmpresaCodigo
        {
            get
            {
                return _EmpresaCodigo;
            }
            set
            {
                _EmpresaCodigo = value;
            }
        }
        private int _IdCliente1;
        public int IdCliente1
        {
            get
            {
                return _IdCliente1;
            }
            set
            {
                _IdCliente1 = value;
            }
        }
        private string _NomCompleto;
        public string NomCompleto
        {
            get
            {
                return _NomCompleto;
            }
            set
            {
                _NomCompleto = value;
            }
        }
    }
}
