/*
 * Holds a permission record, with nested VPermisosTotales items in a list, as a data contract
 * whose properties each read and write one private field with no checks, so nullable flags can
 * arrive as absent and the list can arrive as null.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [DataContract()]
    public class VPermisosTotalesUI
    {

        /// <summary>
        /// Nullable, unlike IdInterface and IdUsuario, so a record can be serialized without this
        /// id; the two plain ints read 0 when unset.
        /// </summary>
        private System.Nullable<int> idPermiso;

        private string nomUsuario;

        private string nomInterface;

        private int idInterface;

        private int idUsuario;

        private System.Nullable<bool> esRol;

        /// <summary>
        /// Consultar, Insertar, Actualizar and Eliminar are three-state; if (p.Consultar) does not
        /// compile for bool?, and p.Consultar.Value throws InvalidOperationException when unset, so
        /// a check written as p.Consultar == true yields false for both false and null.
        /// </summary>
        private System.Nullable<bool> consultar;

        private System.Nullable<bool> insertar;

        private System.Nullable<bool> actualizar;

        private System.Nullable<bool> eliminar;

        /// <summary>
        /// A plain bool that reads false when unset, while EsRol may be null; no code here keeps
        /// the two in agreement.
        /// </summary>
        private bool usuarioEsRol;

        /// <summary>
        /// Starts as null and is never created here, so callers must assign a list before adding to
        /// it; the setter keeps the reference it is given and the getter returns that same list, so
        /// changes made through either side show up in this object.
        /// </summary>
        private System.Collections.Generic.List<VPermisosTotales> vc;

        /// <summary>
        /// EsPorUsuario and EsEspecial are three-state like the permission flags and are not linked
        /// to each other or to EsRol.
        /// </summary>
        private System.Nullable<bool> esPorUsuario;

        private System.Nullable<bool> esEspecial;

        [DataMember()]
        public System.Nullable<int> IdPermiso
        {
            get
            {
                return this.idPermiso;
            }
            set
            {
                this.idPermiso = value;
            }
        }

        [DataMember()]
        public string NomUsuario
        {
            get
            {
                return this.nomUsuario;
            }
            set
            {
                this.nomUsuario = value;
            }
        }

        [DataMember()]
        public string NomInterface
        {
            get
            {
                return this.nomInterface;
            }
            set
            {
                this.nomInterface = value;
            }
        }

        [DataMember()]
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

        [DataMember()]
        public int IdUsuario
        {
            get
            {
                return this.idUsuario;
            }
            set
            {
                this.idUsuario = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> EsRol
        {
            get
            {
                return this.esRol;
            }
            set
            {
                this.esRol = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> Consultar
        {
            get
            {
                return this.consultar;
            }
            set
            {
                this.consultar = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> Insertar
        {
            get
            {
                return this.insertar;
            }
            set
            {
                this.insertar = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> Actualizar
        {
            get
            {
                return this.actualizar;
            }
            set
            {
                this.actualizar = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> Eliminar
        {
            get
            {
                return this.eliminar;
            }
            set
            {
                this.eliminar = value;
            }
        }

        [DataMember()]
        public bool UsuarioEsRol
        {
            get
            {
                return this.usuarioEsRol;
            }
            set
            {
                this.usuarioEsRol = value;
            }
        }

        /// <summary>
        /// The serializer writes the items in list order and fills a new list on reading, which
        /// needs VPermisosTotales itself to be serializable.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.List<VPermisosTotales> Vc
        {
            get
            {
                return this.vc;
            }
            set
            {
                this.vc = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> EsPorUsuario
        {
            get
            {
                return this.esPorUsuario;
            }
            set
            {
                this.esPorUsuario = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> EsEspecial
        {
            get
            {
                return this.esEspecial;
            }
            set
            {
                this.esEspecial = value;
            }
        }
    }
}
