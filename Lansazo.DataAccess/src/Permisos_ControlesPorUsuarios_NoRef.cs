/*
 * Holds one record's values in private fields behind plain get/set properties, with no checks or
 * side effects, so any value, including null, is stored and returned as given. It joins an
 * IdUsuario and an IdControlInt with object references of type
 * Permisos_ControlesPorInterface_NoRef and Usuarios_NoRef. Nothing here keeps those ids and
 * references in step, so callers must set both consistently.
 */
namespace Lansazo.DataAccess
{
    public class Permisos_ControlesPorUsuarios_NoRef
    {
        private int idUsuario;
        private int idControlInt;
        /// <summary>
        /// Nullable, so it has three states (null, true, false); a new instance starts at null
        /// rather than false.
        /// </summary>
        private bool? esActivo;
        private string valorDefault;
        private string listaItems;
        private string titulo;
        /// <summary>
        /// Plain bools such as this one and EsActivoDenegar default to false when never set.
        /// </summary>
        private bool esRequerido;
        /// <summary>
        /// Nullable short: null means no value; otherwise it holds -32768 to 32767.
        /// </summary>
        private short? idTipoFiltro;
        /// <summary>
        /// Columnas and Filas are nullable ints with no lower bound enforced, so zero or negative
        /// values are stored as given.
        /// </summary>
        private int? columnas;
        private int? filas;
        /// <summary>
        /// Separate from esActivo; the class never compares or reconciles the two flags.
        /// </summary>
        private bool esActivoDenegar;
        private Permisos_ControlesPorInterface_NoRef permisosControlesPorInterface;
        private Usuarios_NoRef usuarios;

        public int IdUsuario
        {
            get
            {
                return idUsuario;
            }
            set
            {
                idUsuario = value;
            }
        }

        public int IdControlInt
        {
            get
            {
                return idControlInt;
            }
            set
            {
                idControlInt = value;
            }
        }

        public bool? EsActivo
        {
            get
            {
                return esActivo;
            }
            set
            {
                esActivo = value;
            }
        }

        public string ValorDefault
        {
            get
            {
                return valorDefault;
            }
            set
            {
                valorDefault = value;
            }
        }

        public string ListaItems
        {
            get
            {
                return listaItems;
            }
            set
            {
                listaItems = value;
            }
        }

        public string Titulo
        {
            get
            {
                return titulo;
            }
            set
            {
                titulo = value;
            }
        }

        public bool EsRequerido
        {
            get
            {
                return esRequerido;
            }
            set
            {
                esRequerido = value;
            }
        }

        public short? IdTipoFiltro
        {
            get
            {
                return idTipoFiltro;
            }
            set
            {
                idTipoFiltro = value;
            }
        }

        public int? Columnas
        {
            get
            {
                return columnas;
            }
            set
            {
                columnas = value;
            }
        }

        public int? Filas
        {
            get
            {
                return filas;
            }
            set
            {
                filas = value;
            }
        }

        public bool EsActivoDenegar
        {
            get
            {
                return esActivoDenegar;
            }
            set
            {
                esActivoDenegar = value;
            }
        }

        /// <summary>
        /// Virtual, so a derived class may override how the reference is fetched or stored;
        /// assigning it does not change IdControlInt.
        /// </summary>
        public virtual Permisos_ControlesPorInterface_NoRef Permisos_ControlesPorInterface
        {
            get
            {
                return permisosControlesPorInterface;
            }
            set
            {
                permisosControlesPorInterface = value;
            }
        }

        /// <summary>
        /// Also virtual; setting this reference leaves IdUsuario untouched, and the reverse holds
        /// too.
        /// </summary>
        public virtual Usuarios_NoRef Usuarios
        {
            get
            {
                return usuarios;
            }
            set
            {
                usuarios = value;
            }
        }
    }
}
