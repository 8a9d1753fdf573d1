using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which the Common versions list databases and backups as EntidadBaseUI2:
    /// the name in Codigo, where it is in Descripcion.
    /// </summary>
    public partial class EntidadBaseUI2
    {
        public string EntidadId { get => Codigo; set => Codigo = value; }
        public string DBName { get => Codigo; set => Codigo = value; }
        public string BackupPath { get => Descripcion; set => Descripcion = value; }

        /// <summary>True when the backup is stored in several parts.</summary>
        [DataMember]
        public bool EstaParticionada { get; set; }
    }
}
