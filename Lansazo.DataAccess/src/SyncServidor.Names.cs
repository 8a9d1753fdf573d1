using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of SyncServidor that the generated part does not hold.
    /// </summary>
    public partial class SyncServidor
    {
        /// <summary>Common.SyncServidor.cs reads the SQL login user under this name.</summary>
        [NotMapped] public string Servidor_Usuario { get { return Autenticacion_UsuarioNombre; } set { Autenticacion_UsuarioNombre = value; } }

        /// <summary>Common.SyncServidor.cs reads the SQL login password under this name.</summary>
        [NotMapped] public string Servidor_Password { get { return Autenticacion_Contraseña; } set { Autenticacion_Contraseña = value; } }

        /// <summary>Common.SyncServidor.cs: true means Windows authentication (Integrated Security).</summary>
        [NotMapped] public bool ConexionSegura { get { return EsWindows_Autenticacion; } set { EsWindows_Autenticacion = value; } }

        /// <summary>Common.SyncServidor.cs: the server name used when ServidorInterno is null (as NombreServidor in Common.SyncEstado.TestConnection.cs).</summary>
        [NotMapped] public string Servidor_Nombre { get { return ServidorExterno; } set { ServidorExterno = value; } }

        /// <summary>Common.SyncEstado.TestConnection.cs: the server name used for the external connection.</summary>
        [NotMapped] public string NombreServidor { get { return ServidorExterno; } set { ServidorExterno = value; } }

        /// <summary>Common.SyncEstado.TestConnection.cs: the internal server address, with NombreServidor as fallback.</summary>
        [NotMapped] public string ServidorURL { get { return ServidorInterno; } set { ServidorInterno = value; } }

        /// <summary>Common.SyncEstado.TestConnection.cs: the database name.</summary>
        [NotMapped] public string NombreBaseDatos { get { return Servidor_BasedeDatos; } set { Servidor_BasedeDatos = value; } }

        /// <summary>Common.SyncTablas.cs and Common.SyncEstados.LogFile.cs: the database name.</summary>
        [NotMapped] public string BaseDatos { get { return Servidor_BasedeDatos; } set { Servidor_BasedeDatos = value; } }

        /// <summary>Common.SyncEstado.TestConnection.cs: the SQL login user.</summary>
        [NotMapped] public string Usuario { get { return Autenticacion_UsuarioNombre; } set { Autenticacion_UsuarioNombre = value; } }

        /// <summary>Common.SyncEstado.TestConnection.cs: the SQL login password.</summary>
        [NotMapped] public string Contrasenia { get { return Autenticacion_Contraseña; } set { Autenticacion_Contraseña = value; } }

        /// <summary>Common.SyncEstados.LogFile.cs: the server key.</summary>
        [NotMapped] public int Id { get { return IdServidor; } set { IdServidor = value; } }

        /// <summary>Common.InventariosTallas.cs sets it to IdServidor before each save.</summary>
        [DataMember]
        public int IdServidorSync
        {
            get { return _IdServidorSync; }
            set { if (_IdServidorSync != value)
                {
                    _IdServidorSync = value;
                    OnPropertyChanged(nameof(IdServidorSync));
                }
            }
        }
        private int _IdServidorSync;

        /// <summary>Common.InventariosTallas.cs sets it to the local time of each save.</summary>
        [DataMember]
        public Nullable<System.DateTime> FechaSync
        {
            get { return _FechaSync; }
            set { if (_FechaSync != value)
                {
                    _FechaSync = value;
                    OnPropertyChanged(nameof(FechaSync));
                }
            }
        }
        private Nullable<System.DateTime> _FechaSync;

        /// <summary>Common.SyncServidoresRangos.cs: the database name.</summary>
        [NotMapped] public string BD { get { return Servidor_BasedeDatos; } set { Servidor_BasedeDatos = value; } }
    }
}
