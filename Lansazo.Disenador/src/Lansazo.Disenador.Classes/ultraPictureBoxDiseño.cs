using Infragistics.Win.UltraWinEditors;

namespace Lansazo.Disenador.Classes
{
    /// <summary>
    /// A picture element of a report template (a logo, the background): the parts that print or list the
    /// template's elements take every element of an area as an IDiseñoBase, pictures too.
    /// </summary>
    public class ultraPictureBoxDiseño : UltraPictureBox, IDiseñoBase
    {
        public ultraPictureBoxDiseño()
        {
            Imprimir = true;
        }

        /// <summary>Whether the element goes to the printed page.</summary>
        public bool Imprimir { get; set; }
    }
}
