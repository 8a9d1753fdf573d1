using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.IO;

namespace Lansazo.Utilidades
{
    /// <summary>
    /// The helpers that Common.Recursos.ExistenciasChatGpt.cs calls as Utilidades.Helpers: the images it serves (joined to
    /// Tools' image helpers) and the opening of a context's connection.
    /// </summary>
    public static partial class Helpers
    {
        /// <summary>The image's bytes, as Tools.BitmapToBytes gives them (PNG for an image drawn in memory).</summary>
        public static byte[] ImageToByteArray(Bitmap imagen)
        {
            return Tools.BitmapToBytes(imagen);
        }

        /// <summary>Whether the bytes hold an image that System.Drawing reads (Tools.IsImage).</summary>
        public static bool IsImage(byte[] datos)
        {
            return Tools.IsImage(datos);
        }

        /// <summary>The file name's extension without its dot ("foto.JPG" gives "JPG"); "" when it has none.</summary>
        public static string GetExtension(string nombreArchivo)
        {
            return Path.GetExtension(nombreArchivo ?? "").TrimStart('.');
        }

        /// <summary>Opens the context's database connection when it is not open yet.</summary>
        public static void IniciarConexion(DbContext context)
        {
            if (context.Database.Connection.State != ConnectionState.Open)
                context.Database.Connection.Open();
        }
    }
}
