namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which Common (GetModifiedFilesToUpdate, GetFileDlls) sets and reads FileVersion's
    /// values. Aliases are no [DataMember], so the wire shape stays that of FileVersion.cs.
    /// </summary>
    public partial class FileVersion
    {
        public string path { get => FileName; set => FileName = value; }
        public string version { get => Version; set => Version = value; }
        public long sizeFile { get => Size; set => Size = value; }
        public string dateModified { get => FechaModificacion; set => FechaModificacion = value; }
        public string typeFile { get => Descripcion; set => Descripcion = value; }
    }
}
