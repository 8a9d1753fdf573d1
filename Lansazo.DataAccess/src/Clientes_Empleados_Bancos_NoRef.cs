/*
 * Carries the same values and two parent links as Clientes_Empleados_Bancos, but as a plain object
 * with no serialization attributes, change tracking, notifications or fixup. Each setter just
 * stores what it is given, so assigning a parent changes neither IdCliente nor BancoIdCliente, and
 * changing a key leaves the parent references in place; callers keep keys and references
 * consistent themselves.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.CompilerServices;

    public class Clientes_Empleados_Bancos_NoRef
    {
        #region ModelFields
        #region FieldsModel
        
        private int IdAutoField;
        
        /// <summary>
        /// IdCliente and BancoIdCliente are independent integers here; nothing ties them to
        /// Clientes_Empleados or Clientes.
        /// </summary>
        private int IdClienteField;
        
        private short BancoTipoCuentaField;
        
        private string BancoNumCuentaField;
        
        private int BancoIdClienteField;

        private Clientes_Empleados_NoRef Clientes_EmpleadosField;

        private Clientes_NoRef ClientesField;
        #endregion
        #endregion
        public Clientes_Empleados_Bancos_NoRef()
        {
        }

        public int IdAuto
        {
            get
            {
                return this.IdAutoField;
            }
            set
            {
                // There is no equality check or event, so assigning the same value just overwrites
                // the field.
                this.IdAutoField = value;
            }
        }

        public int IdCliente
        {
            get
            {
                return this.IdClienteField;
            }
            set
            {
                this.IdClienteField = value;
            }
        }

        public short BancoTipoCuenta
        {
            get
            {
                return this.BancoTipoCuentaField;
            }
            set
            {
                this.BancoTipoCuentaField = value;
            }
        }

        public string BancoNumCuenta
        {
            get
            {
                return this.BancoNumCuentaField;
            }
            set
            {
                this.BancoNumCuentaField = value;
            }
        }

        public int BancoIdCliente
        {
            get
            {
                return this.BancoIdClienteField;
            }
            set
            {
                this.BancoIdClienteField = value;
            }
        }

        /// <summary>
        /// Virtual, so a derived type can override how the parent is supplied; the base getter
        /// returns only the stored field, null until something is assigned.
        /// </summary>
        public virtual Clientes_Empleados_NoRef Clientes_Empleados
        {
            get
            {
                return this.Clientes_EmpleadosField;
            }
            set
            {
                this.Clientes_EmpleadosField = value;
            }
        }

        /// <summary>
        /// Also virtual, with the same behaviour for the Clientes parent.
        /// </summary>
        public virtual Clientes_NoRef Clientes
        {
            get
            {
                return this.ClientesField;
            }
            set
            {
                this.ClientesField = value;
            }
        }
        #region ModelMethods
        #endregion
    }
}
