using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that the sign-in (Common.LansazoWinService.cs parts) reads and sets.

    public partial class Usuarios
    {
        /// <summary>Common.zDcPassword.cs: the user's authorisation key.</summary>
        [DataMember]
        public string ClaveAutorizacion { get { return _claveAutorizacion; } set { if (!Equals(_claveAutorizacion, value)) { _claveAutorizacion = value; OnPropertyChanged("ClaveAutorizacion"); } } }
        private string _claveAutorizacion;

        /// <summary>Common.zDcPassword.cs: the authorisation key as it is kept encrypted.</summary>
        [DataMember]
        public string ClaveAutorizacionCifrada { get { return _claveAutorizacionCifrada; } set { if (!Equals(_claveAutorizacionCifrada, value)) { _claveAutorizacionCifrada = value; OnPropertyChanged("ClaveAutorizacionCifrada"); } } }
        private string _claveAutorizacionCifrada;

        /// <summary>Common.zDcPassword.cs: the authorisation key hashed with the user's salt.</summary>
        [DataMember]
        public string ClaveAutorizacionHash { get { return _claveAutorizacionHash; } set { if (!Equals(_claveAutorizacionHash, value)) { _claveAutorizacionHash = value; OnPropertyChanged("ClaveAutorizacionHash"); } } }
        private string _claveAutorizacionHash;
    }

    public partial class LoginResponse
    {
        /// <summary>Common.SecurityLogin2.cs: why the sign-in was refused (the licence count's answer).</summary>
        [DataMember]
        public string Motivo { get; set; }
    }

    public partial class LoginResponse2
    {
        /// <summary>Common.SecurityLogin3.cs: why the sign-in was refused (the licence count's answer).</summary>
        [DataMember]
        public string Motivo { get; set; }
    }
}
