namespace Lansazo.DataAccess
{
    /// <summary>The names under which Common lists files as FileVersion.</summary>
    public partial class FileVersion
    {
        public string path { get => FileName; set => FileName = value; }
        public long sizeFile { get => Size; set => Size = value; }
        public string dateModified { get => FechaModificacion; set => FechaModificacion = value; }
        public string typeFile { get => Descripcion; set => Descripcion = value; }
    }
}
