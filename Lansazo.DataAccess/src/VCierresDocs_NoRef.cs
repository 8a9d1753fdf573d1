/*
 * Carries closing-document values as plain properties: header ids, nullable quantity, factor, unit
 * value, IVA and discount amounts, nullable inventory and bodega ids, and display strings. Every
 * property reads and writes its field directly, with no validation, change notification or
 * tracking. Nothing here derives one value from another.
 */
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Esta clase es un objeto no replicado utilizado por el DataPortal  
    /// que representa estados que no son replicados en el servidor  
    /// </summary>
    public partial class VCierresDocs_NoRef
    {
        /// <summary>
        /// Non-nullable ids, which read as 0 until assigned.
        /// </summary>
        private int _iDEncabCierre;
        private int _ideEncab;
        private int _ideEncabMov;

        /// <summary>
        /// Nullable so that a missing amount stays null rather than reading as zero. Any decimal?
        /// arithmetic with a null operand yields null, so for example 3 * null gives null, not 0.
        /// </summary>
        private decimal? _h_Cantidad;
        private decimal? _h_FactorCantidad;
        private decimal? _h_ValorUnitario;
        private decimal? _h_ValorIVA;
        private decimal? _h_Dcto;

        /// <summary>
        /// Nullable ids, so "not set" is distinct from an id of 0.
        /// </summary>
        private int? _h_IDInventario;
        private int? _h_IDBodega;

        /// <summary>
        /// Strings default to null, not empty.
        /// </summary>
        private string _descripDoc;
        private string _inventario;
        private string _nomBodega;

        # region Propiedades

        public int IdEncabCierre
        {
            get { return _iDEncabCierre; }
            set { _iDEncabCierre = value; }
        }
        public int IdEncab
        {
            get { return _ideEncab; }
            set { _ideEncab = value; }
        }
        public int IdEncabMov
        {
            get { return _ideEncabMov; }
            set { _ideEncabMov = value; }
        }
        public decimal? H_Cantidad
        {
            get { return _h_Cantidad; }
            set { _h_Cantidad = value; }
        }
        public decimal? H_FactorCantidad
        {
            get { return _h_FactorCantidad; }
            set { _h_FactorCantidad = value; }
        }
        public decimal? H_ValorUnitario
        {
            get { return _h_ValorUnitario; }
            set { _h_ValorUnitario = value; }
        }
        public decimal? H_ValorIva
        {
            get { return _h_ValorIVA; }
            set { _h_ValorIVA = value; }
        }
        public decimal? H_Dcto
        {
            get { return _h_Dcto; }
            set { _h_Dcto = value; }
        }
        public int? H_IdInventario
        {
            get { return _h_IDInventario; }
            set { _h_IDInventario = value; }
        }
        public int? H_IdBodega
        {
            get { return _h_IDBodega; }
            set { _h_IDBodega = value; }
        }
        public string DescripDoc
        {
            get { return _descripDoc; }
            set { _descripDoc = value; }
        }
        public string Inventario
        {
            get { return _inventario; }
            set { _inventario = value; }
        }
        public string NomBodega
        {
            get { return _nomBodega; }
            set { _nomBodega = value; }
        }

        #endregion //Propiedades

        #region Constructores y eventos
        /// <summary>
        /// Leaves every field at its default: 0 for the int ids, and null for the nullable amounts,
        /// the nullable ids and the strings.
        /// </summary>
        public VCierresDocs_NoRef() { }
        #endregion Constructores y eventos
    }
}
