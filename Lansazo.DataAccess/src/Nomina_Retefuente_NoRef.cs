/*
 * Holds the same nine column values and three related objects as a plain data holder, without
 * change tracking, notification, serialization attributes or key/reference syncing. Every setter
 * just stores its value, and related rows are held as the matching _NoRef types, so a graph of
 * these objects can be built with no side effects.
 */
namespace Lansazo.DataAccess
{
    public class Nomina_Retefuente_NoRef
    {
        /// <summary>
        /// Defaults to 0 until assigned; nothing here checks or generates it.
        /// </summary>
        private int _IdReteFte;
        private int _IdEncab;
        private int _IdCliente;
        private int _IdItem;
        private int? _IdContrato;
        private short? _Operacion;
        private decimal? _Valor1;
        private decimal? _Valor2;
        private decimal? _Valor3;
        /// <summary>
        /// Setting this reference leaves IdCliente unchanged and setting IdCliente leaves it
        /// unchanged, so callers must keep the two in agreement themselves.
        /// </summary>
        private Clientes_NoRef _Clientes;
        private Nomina_Items_NoRef _Nomina_Items;
        private Encabezados_NoRef _Encabezados;
        public int IdReteFte
        {
            get
            {
                return this._IdReteFte;
            }
            set
            {
                this._IdReteFte = value;
            }
        }
        public int IdEncab
        {
            get
            {
                return this._IdEncab;
            }
            set
            {
                this._IdEncab = value;
            }
        }
        public int IdCliente
        {
            get
            {
                return this._IdCliente;
            }
            set
            {
                this._IdCliente = value;
            }
        }
        public int IdItem
        {
            get
            {
                return this._IdItem;
            }
            set
            {
                this._IdItem = value;
            }
        }
        public int? IdContrato
        {
            get
            {
                return this._IdContrato;
            }
            set
            {
                this._IdContrato = value;
            }
        }
        public short? Operacion
        {
            get
            {
                return this._Operacion;
            }
            set
            {
                this._Operacion = value;
            }
        }
        public decimal? Valor1
        {
            get
            {
                return this._Valor1;
            }
            set
            {
                this._Valor1 = value;
            }
        }
        public decimal? Valor2
        {
            get
            {
                return this._Valor2;
            }
            set
            {
                this._Valor2 = value;
            }
        }
        public decimal? Valor3
        {
            get
            {
                return this._Valor3;
            }
            set
            {
                this._Valor3 = value;
            }
        }
        /// <summary>
        /// Only the three navigation properties are virtual, so a derived class can override how
        /// related objects are stored or loaded while the scalar columns stay as plain fields.
        /// </summary>
        public virtual Clientes_NoRef Clientes
        {
            get
            {
                return this._Clientes;
            }
            set
            {
                this._Clientes = value;
            }
        }
        /// <summary>
        /// Same as Clientes: independent of IdItem, with nothing added to or removed from the
        /// item's side.
        /// </summary>
        public virtual Nomina_Items_NoRef Nomina_Items
        {
            get
            {
                return this._Nomina_Items;
            }
            set
            {
                this._Nomina_Items = value;
            }
        }
        /// <summary>
        /// Same as Clientes: independent of IdEncab, and the header object is not told about this
        /// row.
        /// </summary>
        public virtual Encabezados_NoRef Encabezados
        {
            get
            {
                return this._Encabezados;
            }
            set
            {
                this._Encabezados = value;
            }
        }
    }
}
