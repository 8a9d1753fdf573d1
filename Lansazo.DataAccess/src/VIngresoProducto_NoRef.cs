/*
 * Holds one row's values as plain properties, each backed by a private field whose accessors store
 * and return it unchanged, with no checks or conversions.
 */
namespace Lansazo.DataAccess
{
    public partial class VIngresoProducto_NoRef
    {
        /// <summary>
        /// Starts as null until set, like the other string field.
        /// </summary>
        private string movBase;
        public string MovBase
        {
            get
            {
                return this.movBase;
            }
            set
            {
                this.movBase = value;
            }
        }
        private string inventario;
        public string Inventario
        {
            get
            {
                return this.inventario;
            }
            set
            {
                this.inventario = value;
            }
        }
        /// <summary>
        /// Non-nullable, so an unset instance reads 0 and cannot be told apart from an id of 0.
        /// </summary>
        private int idEncabMov;
        public int IdEncabMov
        {
            get
            {
                return this.idEncabMov;
            }
            set
            {
                this.idEncabMov = value;
            }
        }
        /// <summary>
        /// Null means no value; callers must check HasValue before reading Value.
        /// </summary>
        private int? idEncabMovBase;
        public int? IdEncabMovBase
        {
            get
            {
                return this.idEncabMovBase;
            }
            set
            {
                this.idEncabMovBase = value;
            }
        }
        private decimal? cantidadTeo;
        public decimal? CantidadTeo
        {
            get
            {
                return this.cantidadTeo;
            }
            set
            {
                this.cantidadTeo = value;
            }
        }
        /// <summary>
        /// Stored independently: setting CantidadTeo does not recompute this, and C# arithmetic
        /// with a null operand yields null.
        /// </summary>
        private decimal? diferencia;
        public decimal? Diferencia
        {
            get
            {
                return this.diferencia;
            }
            set
            {
                this.diferencia = value;
            }
        }
        /// <summary>
        ///  VIngresoProducto_NoRef
        /// </summary>
        public VIngresoProducto_NoRef()
        {
        }
    }
}
