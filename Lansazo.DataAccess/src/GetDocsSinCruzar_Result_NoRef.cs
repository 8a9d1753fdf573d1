/*
 * Holds one result row as a mutable set of properties: a document header and movement id, document
 * code, prefix and number, an item name with quantity, tax, discount, total, unit, lot, warehouse,
 * serial and average cost, a client name, and an optional target document. Each property reads and
 * writes its own private backing field with no checks or side effects. No state is shared between
 * instances, and properties may be set in any order, so a partly filled row is valid and unset
 * members keep their defaults.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Same members as GetDocsSinCruzar_Result, with no data contract and no reference tracking,
    /// and with unconditional setters. A member added to one class has to be added to the other or
    /// copies between them lose it.
    /// </summary>
    public partial class GetDocsSinCruzar_Result_NoRef
    {
        /// <summary>
        /// IdEncab and IdEncabMov are separate plain ints, so a new row holds 0 in both until each
        /// is set.
        /// </summary>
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
        private int _IdEncabMov;
        public int IdEncabMov
        {
            get
            {
                return _IdEncabMov;
            }
            set
            {
                _IdEncabMov = value;
            }
        }
        /// <summary>
        /// The string members have no default text, so DocCompleto and the other strings stay null
        /// until assigned, and callers that format them must allow for null.
        /// </summary>
        private string _DocCompleto;
        public string DocCompleto
        {
            get
            {
                return _DocCompleto;
            }
            set
            {
                _DocCompleto = value;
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
        private string _NomInvCompleto;
        public string NomInvCompleto
        {
            get
            {
                return _NomInvCompleto;
            }
            set
            {
                _NomInvCompleto = value;
            }
        }
        /// <summary>
        /// SumCantidad, TotalItem and CostoProm can be null, while ValorIva and Dcto cannot, so
        /// sums over mixed rows need a null check or GetValueOrDefault.
        /// </summary>
        private System.Nullable<decimal> _SumCantidad;
        public System.Nullable<decimal> SumCantidad
        {
            get
            {
                return _SumCantidad;
            }
            set
            {
                _SumCantidad = value;
            }
        }
        /// <summary>
        /// Because ValorIva is a plain decimal, an unset value reads 0m, so 0 cannot tell a row
        /// with no tax from one where the value was never assigned.
        /// </summary>
        private decimal _ValorIva;
        public decimal ValorIva
        {
            get
            {
                return _ValorIva;
            }
            set
            {
                _ValorIva = value;
            }
        }
        /// <summary>
        /// Reading Fecha.Value when Fecha is null throws InvalidOperationException, so check
        /// HasValue or use GetValueOrDefault first.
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
        private decimal _Dcto;
        public decimal Dcto
        {
            get
            {
                return _Dcto;
            }
            set
            {
                _Dcto = value;
            }
        }
        /// <summary>
        /// Arithmetic on TotalItem lifts to null: with TotalItem 100 and CostoProm null, TotalItem
        /// - CostoProm is null, not 100.
        /// </summary>
        private System.Nullable<decimal> _TotalItem;
        public System.Nullable<decimal> TotalItem
        {
            get
            {
                return _TotalItem;
            }
            set
            {
                _TotalItem = value;
            }
        }
        private string _NomUnidad;
        public string NomUnidad
        {
            get
            {
                return _NomUnidad;
            }
            set
            {
                _NomUnidad = value;
            }
        }
        /// <summary>
        /// IdDocumento is a plain int while IdDocumentoDest is nullable, so IdDocumento ==
        /// IdDocumentoDest is false whenever the target is null, even when IdDocumento is 0.
        /// </summary>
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
        /// <summary>
        /// Kept as an int to match the reference-tracked class.
        /// </summary>
        private int _EsExcluirCruce;
        /// <summary>
        /// The setter takes any int without a range check, so code that reads this as a yes/no
        /// value must decide how to treat values other than 0 and 1.
        /// </summary>
        public int EsExcluirCruce
        {
            get
            {
                return _EsExcluirCruce;
            }
            set
            {
                _EsExcluirCruce = value;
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
        private string _CodLote;
        public string CodLote
        {
            get
            {
                return _CodLote;
            }
            set
            {
                _CodLote = value;
            }
        }
        private string _NomBodega;
        public string NomBodega
        {
            get
            {
                return _NomBodega;
            }
            set
            {
                _NomBodega = value;
            }
        }
        private string _NumSerial;
        public string NumSerial
        {
            get
            {
                return _NumSerial;
            }
            set
            {
                _NumSerial = value;
            }
        }
        private string _NomCliente;
        public string NomCliente
        {
            get
            {
                return _NomCliente;
            }
            set
            {
                _NomCliente = value;
            }
        }
        /// <summary>
        /// CostoProm.GetValueOrDefault() returns 0 when no cost is stored, which reads the same as
        /// a real cost of zero.
        /// </summary>
        private System.Nullable<decimal> _CostoProm;
        public System.Nullable<decimal> CostoProm
        {
            get
            {
                return _CostoProm;
            }
            set
            {
                _CostoProm = value;
            }
        }
        /// <summary>
        /// Nothing links DocCompletoDest to IdEncabDest or IdDocumentoDest, so any one of them can
        /// be set while the others stay null.
        /// </summary>
        private string _DocCompletoDest;
        public string DocCompletoDest
        {
            get
            {
                return _DocCompletoDest;
            }
            set
            {
                _DocCompletoDest = value;
            }
        }
        /// <summary>
        /// A null IdEncabDest or IdDocumentoDest means the row has no target document recorded. The
        /// ids are not 0 in that case.
        /// </summary>
        private System.Nullable<int> _IdEncabDest;
        /// <summary>
        /// Lifted comparisons on a null IdEncabDest are false: IdEncabDest &gt; 0 and IdEncabDest
        /// == 5 both give false, so a row with no target fails every such test.
        /// </summary>
        public System.Nullable<int> IdEncabDest
        {
            get
            {
                return _IdEncabDest;
            }
            set
            {
                _IdEncabDest = value;
            }
        }
        private System.Nullable<int> _IdDocumentoDest;
        public System.Nullable<int> IdDocumentoDest
        {
            get
            {
                return _IdDocumentoDest;
            }
            set
            {
                _IdDocumentoDest = value;
            }
        }
    }
}
