/*
 * Plain data record for one key of an interface: its key id, interface id, a short type code, the
 * column text, a link to a permissions object and the collection of value rows filed under this
 * key. Setters only assign, with no validation or notifications.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    public partial class Interfaces_Llaves_NoRef
    {
        private int idKey;
        private int idInterface;
        private short idTipo;
        private string columnas;
        private Permisos_Interfaces_NoRef permisosInterfaces;
        /// <summary>
        /// This is the many side of the key-to-values link. Adding a row here does not set that
        /// row's IdKey or Interfaces_Llaves, so the caller must set both sides.
        /// </summary>
        private ICollection<Interfaces_LlavesValores_NoRef> interfacesLlavesValores;

        public int IdKey
        {
            get
            {
                return this.idKey;
            }
            set
            {
                this.idKey = value;
            }
        }

        public int IdInterface
        {
            get
            {
                return this.idInterface;
            }
            set
            {
                this.idInterface = value;
            }
        }

        public short IdTipo
        {
            get
            {
                return this.idTipo;
            }
            set
            {
                this.idTipo = value;
            }
        }

        public string Columnas
        {
            get
            {
                return this.columnas;
            }
            set
            {
                this.columnas = value;
            }
        }

        /// <summary>
        /// Because this property is virtual, a derived type can override how the link is read or
        /// written.
        /// </summary>
        public virtual Permisos_Interfaces_NoRef Permisos_Interfaces
        {
            get
            {
                return this.permisosInterfaces;
            }
            set
            {
                this.permisosInterfaces = value;
            }
        }

        public virtual ICollection<Interfaces_LlavesValores_NoRef> Interfaces_LlavesValores
        {
            get
            {
                return this.interfacesLlavesValores;
            }
            set
            {
                this.interfacesLlavesValores = value;
            }
        }
    }
}
