using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that the Common X1 files (Common.8, 9.svc, 12, 12.svc, 16.svc, 24, 25, 27, 30, 31, 42,
    // 52, 54, 55, 56) read and no entity held: columns of the version those files come from.

    public partial class Usuarios
    {
        /// <summary>Common.54.cs (UsuariosFillsCombosByActivo): the user's kind, by which the active users' pick-list is sorted.</summary>
        [DataMember]
        public int IdTipo { get { return _idTipo; } set { if (!Equals(_idTipo, value)) { _idTipo = value; OnPropertyChanged("IdTipo"); } } }
        private int _idTipo;
    }
}
