using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // LansazoServiceRest.DocElectronicos.SaveChanges.cs (DocElectronicosSaveChanges_CREATE/_UPDATE/_DELETE): the audit columns of the
    // version that file comes from, which its saves stamp on the received electronic document after the
    // client's copy: who created it, who edited it last, and when and by whom it was deleted.
    public partial class DocElectronicos
    {
        [DataMember]
        public string Login { get { return _Login; } set { if (!Equals(_Login, value)) { _Login = value; OnPropertyChanged("Login"); } } }
        private string _Login;

        [DataMember]
        public string LoginEdita { get { return _LoginEdita; } set { if (!Equals(_LoginEdita, value)) { _LoginEdita = value; OnPropertyChanged("LoginEdita"); } } }
        private string _LoginEdita;

        [DataMember]
        public DateTime? FechaDel { get { return _FechaDel; } set { if (!Equals(_FechaDel, value)) { _FechaDel = value; OnPropertyChanged("FechaDel"); } } }
        private DateTime? _FechaDel;

        [DataMember]
        public string UsuarioDel { get { return _UsuarioDel; } set { if (!Equals(_UsuarioDel, value)) { _UsuarioDel = value; OnPropertyChanged("UsuarioDel"); } } }
        private string _UsuarioDel;
    }
}
