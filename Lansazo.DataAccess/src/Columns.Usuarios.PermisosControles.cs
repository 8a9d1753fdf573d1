using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that Common's files read: columns of the version those files come from.

    public partial class Usuarios
    {
        /// <summary>Common.UsuariosFillsCombosByActivo.cs (UsuariosFillsCombosByActivo): the user's kind, by which the active users' pick-list is sorted.</summary>
        [DataMember]
        public int IdTipo { get { return _idTipo; } set { if (!Equals(_idTipo, value)) { _idTipo = value; OnPropertyChanged("IdTipo"); } } }
        private int _idTipo;

        /// <summary>Common.UsuarioAutenticar.cs (UsuarioAutenticar): the user's level, which a successful sign-in returns (0 when the sign-in fails).</summary>
        [DataMember]
        public int Nivel { get { return _nivel; } set { if (!Equals(_nivel, value)) { _nivel = value; OnPropertyChanged("Nivel"); } } }
        private int _nivel;
    }

    public partial class PermisosControlesUI
    {
        /// <summary>Common.PermisosUsuariosGrid.cs (PermisosPorControlSaveChanges): the permission's detail text.</summary>
        [DataMember]
        public string Detalle { get; set; }

        /// <summary>Common.PermisosUsuariosGrid.cs: whether the control is shown to the user.</summary>
        [DataMember]
        public bool? EsVisible { get; set; }

        /// <summary>Common.PermisosUsuariosGrid.cs: whether the control is enabled for the user, the same value as EsActivo.</summary>
        public bool? EsActivado { get { return EsActivo; } set { EsActivo = value; } }
    }

    public partial class Permisos_ControlesPorUsuarios
    {
        /// <summary>Common.PermisosUsuariosGrid.cs (PermisosPorControlSaveChanges): the permission's detail text.</summary>
        [DataMember]
        public string Detalle { get { return _Detalle; } set { if (!Equals(_Detalle, value)) { _Detalle = value; OnPropertyChanged("Detalle"); } } }
        private string _Detalle;

        /// <summary>Common.PermisosUsuariosGrid.cs: whether the control is shown to the user.</summary>
        [DataMember]
        public bool? EsVisible { get { return _EsVisible; } set { if (!Equals(_EsVisible, value)) { _EsVisible = value; OnPropertyChanged("EsVisible"); } } }
        private bool? _EsVisible;

        /// <summary>Common.PermisosUsuariosGrid.cs: whether the control is enabled for the user, the same value as EsActivo.</summary>
        [NotMapped]
        public bool? EsActivado { get { return EsActivo; } set { EsActivo = value; } }
    }

    public partial class ModificacionUI
    {
        /// <summary>
        /// Common.ClientesZona3.cs (ClientesZona3SaveChanges): the outcome codes of a save. NoError (0) lets the save go
        /// on; Error is 1, as ReturnCode.error and ResultadosEnum.Error (Lansazo.WcfService), and stops it with
        /// the message beside it.
        /// </summary>
        public enum Result
        {
            NoError = 0,
            Error = 1
        }

        /// <summary>Common.ClientesZona3.cs: the reply of a save that stops, with its outcome code and message.</summary>
        public static ModificacionUI_V2 ReturnValue(int operacion, string mensaje)
        {
            return new ModificacionUI_V2 { Operacion = operacion, Mensaje = mensaje };
        }
    }
}
