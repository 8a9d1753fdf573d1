/*
 * Holds the per-session state of a signed-in user: identity, permissions and control settings,
 * number formats, connection id, licence and connection status. It travels as a data contract, and
 * Reset clears the identity and permission part between sessions. DataConnectionError defines the
 * connection status codes and maps each code to its Description text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data;
using System.Linq.Expressions;
using System.Collections;
using System.Data.Entity;
using System.Reflection;
using EntityState = System.Data.Entity.EntityState;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Only members marked [DataMember] take part in data-contract serialization. When a serializer
    /// rebuilds an instance, the constructor and field initializers do not run, so SessionId comes
    /// from the data.
    /// </summary>
    [DataContract]
    public class SessionUserData
    {

        public SessionUserData()
        {

        }

        /// <summary>
        /// Public field, initialized with a new Guid for each constructed instance. Reset replaces
        /// it, so a reset session gets a new id.
        /// </summary>
        [DataMember]
        public Guid SessionId = Guid.NewGuid();



        #region "Propiedades"

        /// <summary>
        /// Defaults to 0 and is set back to 0 by Reset, so 0 is the cleared state.
        /// </summary>
        private int _IdUsuarioActual;
        [DataMember]
        public int IdUsuarioActual
        {
            get { return _IdUsuarioActual; }
            set { _IdUsuarioActual = value; }
        }

        private string _NomUsuarioActual;
        [DataMember]
        public string NomUsuarioActual
        {
            get { return _NomUsuarioActual; }
            set { _NomUsuarioActual = value; }
        }

        private int? _IdFuncionarioActual;
        [DataMember]
        public int? IdFuncionarioActual
        {
            get { return _IdFuncionarioActual; }
            set { _IdFuncionarioActual = value; }
        }

        private int? _IdRolPadre;
        [DataMember]
        public int? IdRolPadre
        {
            get { return _IdRolPadre; }
            set { _IdRolPadre = value; }
        }

        private string _EstiloWinISL;
        [DataMember]
        public string EstiloWinISL
        {
            get { return _EstiloWinISL; }
            set { _EstiloWinISL = value; }
        }

        private int _IdTipoPuc;
        [DataMember]
        public int IdTipoPuc
        {
            get { return _IdTipoPuc; }
            set { _IdTipoPuc = value; }
        }

        /// <summary>
        /// Reset sets this to null, so readers must handle null as well as an empty sequence.
        /// </summary>
        private IEnumerable<GetPermisosUsuarios_Result> _Permisos;
        [DataMember]
        public IEnumerable<GetPermisosUsuarios_Result> Permisos
        {
            get { return _Permisos; }
            set { _Permisos = value; }
        }

        private List<PermisosControlesUI> _PropiedadesControles;
        [DataMember]
        public List<PermisosControlesUI> PropiedadesControles
        {
            get { return _PropiedadesControles; }
            set { _PropiedadesControles = value; }
        }

        private List<Permisos_ControlesPorUsuarios_Grid> _PropiedadesGrid;
        [DataMember]
        public List<Permisos_ControlesPorUsuarios_Grid> PropiedadesGrid
        {
            get { return _PropiedadesGrid; }
            set { _PropiedadesGrid = value; }
        }

        /// <summary>
        /// Reset does not clear Documents, so the previous user's documents remain until
        /// reassigned.
        /// </summary>
        private IEnumerable<Documentos> _Documents;
        [DataMember]
        public IEnumerable<Documentos> Documents
        {
            get { return _Documents; }
            set { _Documents = value; }
        }

        /// <summary>
        /// The three format strings are not touched by Reset and survive it.
        /// </summary>
        private string _FormatoDecimales;
        [DataMember]
        public string FormatoDecimales
        {
            get { return this._FormatoDecimales; }
            set { this._FormatoDecimales = value; }
        }

        private string _FormatoDecimalesGrid;
        [DataMember]
        public string FormatoDecimalesGrid
        {
            get { return this._FormatoDecimalesGrid; }
            set { this._FormatoDecimalesGrid = value; }
        }

        private string _FormatoDecimalesGridSummary;
        [DataMember]
        public string FormatoDecimalesGridSummary
        {
            get { return this._FormatoDecimalesGridSummary; }
            set { this._FormatoDecimalesGridSummary = value; }
        }


        private string _IdConexion;
        [DataMember]
        public string IdConexion
        {
            get { return _IdConexion; }
            set { _IdConexion = value; }
        }

        /// <summary>
        /// LicenceCurrent, StatusConnection and StatusConnectionErrorMessage are also outside
        /// Reset, so they keep their values across a reset.
        /// </summary>
        private LicenceInfoUI _LicenceCurrent;
        [DataMember]
        public LicenceInfoUI LicenceCurrent
        {
            set
            {
                _LicenceCurrent = value;
            }
            get
            {
                return _LicenceCurrent;
            }
        }

        /// <summary>
        /// Defaults to ErrorTypes.Success, because that member has value 0.
        /// </summary>
        private DataConnectionError.ErrorTypes _StatusConnection;
        [DataMember]
        public DataConnectionError.ErrorTypes StatusConnection
        {
            set
            {
                _StatusConnection = value;
            }
            get
            {
                return _StatusConnection;
            }
        }
        private string _StatusConnectionErrorMessage;
        [DataMember]
        public string StatusConnectionErrorMessage
        {
            set
            {
                _StatusConnectionErrorMessage = value;
            }
            get
            {
                return _StatusConnectionErrorMessage;
            }
        }
        #endregion

        /// <summary>
        /// Clears the user identity, rol padre, permissions, control and grid settings, and
        /// connection id, then issues a new SessionId. Names and the connection id become "" rather
        /// than null. EstiloWinISL, IdTipoPuc, Documents, the format strings, the licence and the
        /// status fields are left as they were.
        /// </summary>
        public void Reset()
        {
            _NomUsuarioActual = "";
            _IdUsuarioActual = 0;
            _IdFuncionarioActual = null;
            _Permisos = null;
            _PropiedadesControles = null;
            _PropiedadesGrid = null;
            _IdRolPadre = null;
            _IdConexion = "";
            SessionId= Guid.NewGuid();
        }

    }
    public class DataConnectionError
    {
        /// <summary>
        /// Looks up the enum field whose name is value.ToString() and reads its
        /// DescriptionAttribute. If there is no attribute, it returns the name itself; for example,
        /// ErrorTypes.Success gives "Conexión exitosa". Expects value to be a named member of its
        /// enum, because the field is found by that name.
        /// </summary>
        public static string GetDescriptionFromEnumValue(System.Enum value)
        {
            DescriptionAttribute attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute),false).SingleOrDefault() as DescriptionAttribute;
            return attribute == null ? value.ToString() : attribute.Description;
        }


        /// <summary>
        /// The explicit values keep Success at 0, which is what an unset StatusConnection holds.
        /// Every member carries a Description, which is the text GetDescriptionFromEnumValue
        /// returns for it.
        /// </summary>
        public enum ErrorTypes
        {
            [Description("Conexión exitosa")]
            Success = 0,
            /// <summary>
            /// Editing a description changes only the text returned for the member, not its name or
            /// number.
            /// </summary>
            [Description("Hubo un error al comunicarse con el servidor de base de datos, posibles causas : " +
                "La cadena de conexión en el archivo web.config del wcf está mal configurada MainEntities y/o MainEntitiesViews," +
                " el servidor sql server está detenido, base de datos detenida, u otro motivo relacionada con el servidor sql server.")]
            ErrorDatabase = 1,
            [Description("Hay un error de comunicación con el servidor wcf, posibles causas : " +
                "la dirección 'http://equipo-o-ip/nomempresa/basedatos_01/ziurservice.svc' está incorrecta," +
                " el servidor wcf no esta respondiendo.")]
            ErrorCommunicationWCF = 2,
            [Description("La licencia no se encuentra activa, debe activarla.")]
            ErrorActivation = 3,
            [Description ("Error general vea descripcion detallada.")]
            ErrorGeneral = 4,
            [Description ("Error en la versión de la Licencia")]
            ErrorVersion = 5,
            [Description("Error en la autenticación del WCF")]
            ErrorAutenticacionWCF = 6
        }

    }

}
