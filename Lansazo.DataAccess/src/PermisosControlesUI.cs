/*
 * Holds one set of per-control settings as a data contract in which every property reads and
 * writes its own private field with no checks or derived values, so nullable members can travel as
 * absent while the plain bool and int members fall back to false and 0.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    [DataContract()]
    public partial class PermisosControlesUI
    {

        private int idUsuario;

        private int idControl;

        private int idInterface;

        /// <summary>
        /// Three states: true, false or no value; reading EsActivo.Value when it has none throws
        /// InvalidOperationException, so a check written as EsActivo == true treats no value as
        /// false.
        /// </summary>
        private System.Nullable<bool> esActivo;

        private string valorDefault;

        private string listaItems;

        private bool esNuevoValor;

        private string titulo;

        private System.Nullable<bool> esRequerido;

        /// <summary>
        /// A nullable short, so values outside -32768 to 32767 cannot be stored; a caller
        /// converting from int must cast, and an unchecked cast wraps, e.g. 40000 becomes -25536.
        /// </summary>
        private System.Nullable<short> idTipoFiltro;

        private System.Nullable<int> columnas;

        /// <summary>
        /// Columnas and Filas have no range check, so zero or negative values pass through as set.
        /// </summary>
        private System.Nullable<int> filas;

        /// <summary>
        /// Not nullable and not tied to esActivo; setting one leaves the other as it was.
        /// </summary>
        private bool esActivoDenegar;

        /// <summary>
        /// Independent of idControl: neither setter touches the other, so a caller that needs them
        /// equal must set both.
        /// </summary>
        private int idControlInt;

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
        public int IdControl
        {
            get
            {
                return this.idControl;
            }
            set
            {
                this.idControl = value;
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
        public System.Nullable<bool> EsActivo
        {
            get
            {
                return this.esActivo;
            }
            set
            {
                this.esActivo = value;
            }
        }

        [DataMember()]
        public string ValorDefault
        {
            get
            {
                return this.valorDefault;
            }
            set
            {
                this.valorDefault = value;
            }
        }

        [DataMember()]
        public string ListaItems
        {
            get
            {
                return this.listaItems;
            }
            set
            {
                this.listaItems = value;
            }
        }

        /// <summary>
        /// DataMember sets no Name, so this lowercase property name is the serialized member name;
        /// renaming it would change the wire name, and a peer still sending the old name would no
        /// longer fill it, leaving false.
        /// </summary>
        [DataMember()]
        public bool esNuevo
        {
            get
            {
                return this.esNuevoValor;
            }
            set
            {
                this.esNuevoValor = value;
            }
        }

        [DataMember()]
        public string Titulo
        {
            get
            {
                return this.titulo;
            }
            set
            {
                this.titulo = value;
            }
        }

        [DataMember()]
        public System.Nullable<bool> EsRequerido
        {
            get
            {
                return this.esRequerido;
            }
            set
            {
                this.esRequerido = value;
            }
        }

        [DataMember()]
        public System.Nullable<short> IdTipoFiltro
        {
            get
            {
                return this.idTipoFiltro;
            }
            set
            {
                this.idTipoFiltro = value;
            }
        }

        [DataMember()]
        public System.Nullable<int> Columnas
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

        [DataMember()]
        public System.Nullable<int> Filas
        {
            get
            {
                return this.filas;
            }
            set
            {
                this.filas = value;
            }
        }

        [DataMember()]
        public bool EsActivoDenegar
        {
            get
            {
                return this.esActivoDenegar;
            }
            set
            {
                this.esActivoDenegar = value;
            }
        }

        [DataMember()]
        public int IdControlInt
        {
            get
            {
                return this.idControlInt;
            }
            set
            {
                this.idControlInt = value;
            }
        }
    }
}
