/*
 * Carries the same contact and clinical history link as plain data, with no serialization
 * attributes, change tracking or change notification. Every setter only stores its value, so
 * nothing keeps the ids matching the referenced objects.
 */
namespace Lansazo.DataAccess
{
    public class Clientes_Historia_Clinica_Contactos_NoRef
    {
        private int _idContacto;
        private int _idHistClinica;
        private int _idTipo;
        private Clientes_Contactos_NoRef _clientesContactos;
        private Clientes_Historia_Clinica_NoRef _clientesHistoriaClinica;

        public int IdContacto
        {
            get
            {
                return this._idContacto;
            }
            set
            {
                this._idContacto = value;
            }
        }

        public int IdHistClinica
        {
            get
            {
                return this._idHistClinica;
            }
            set
            {
                this._idHistClinica = value;
            }
        }

        public int IdTipo
        {
            get
            {
                return this._idTipo;
            }
            set
            {
                this._idTipo = value;
            }
        }

        /// <summary>
        /// Virtual so a derived type can override it. Assigning a contact here changes neither
        /// IdContacto nor any collection on the contact.
        /// </summary>
        public virtual Clientes_Contactos_NoRef Clientes_Contactos
        {
            get
            {
                return this._clientesContactos;
            }
            set
            {
                this._clientesContactos = value;
            }
        }

        /// <summary>
        /// Like Clientes_Contactos, setting this leaves IdHistClinica unchanged.
        /// </summary>
        public virtual Clientes_Historia_Clinica_NoRef Clientes_Historia_Clinica
        {
            get
            {
                return this._clientesHistoriaClinica;
            }
            set
            {
                this._clientesHistoriaClinica = value;
            }
        }
    }
}
