using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Lansazo.Disenador.Classes
{
    /// <summary>
    /// A text element of a report template: a label that also keeps its print format, its link and
    /// its look (colours, alignment, border) as template settings.
    /// </summary>
    public class ultraLabelDiseño : UltraLabel, IDiseñoBase
    {
        public ultraLabelDiseño()
        {
            Imprimir = true;
        }

        /// <summary>Whether the element goes to the printed page.</summary>
        public bool Imprimir { get; set; }

        /// <summary>The .NET format the printed value takes (a date or number format).</summary>
        public string StringForMat { get; set; }

        /// <summary>The address the printed text links to in the PDF.</summary>
        public string Hipervinculo { get; set; }

        public Color TextColor
        {
            get { return Appearance.ForeColor; }
            set { Appearance.ForeColor = value; }
        }

        public Color BackgroundColor
        {
            get { return Appearance.BackColor; }
            set { Appearance.BackColor = value; }
        }

        public HAlign HorizontalAlign
        {
            get { return Appearance.TextHAlign; }
            set { Appearance.TextHAlign = value; }
        }

        /// <summary>The border kept as a template setting (the label's BorderStyleOuter).</summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return BorderStyleOuter; }
            set { BorderStyleOuter = value; }
        }

        public VAlign VerticalAlign
        {
            get { return Appearance.TextVAlign; }
            set { Appearance.TextVAlign = value; }
        }
    }
}
