using System.Windows.Forms;

namespace Lansazo.Utilidades.Datos
{
    /// <summary>The program's message boxes, with its title.</summary>
    public static class MessageBoxes
    {
        public const string Titulo = "Lansazo";

        /// <summary>Tells the user something, with the icon given.</summary>
        public static DialogResult Informacion(string mensaje, MessageBoxIcon icono)
        {
            return MessageBox.Show(mensaje, Titulo, MessageBoxButtons.OK, icono);
        }
    }
}
