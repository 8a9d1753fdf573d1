using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;

namespace Lansazo.Disenador
{
    /// <summary>
    /// The template's design: its elements (controls), the loader that places them
    /// in the areas as the template's rows say (LoadReporteDesign, which LoadRecords calls), and the
    /// template picker that loads them.
    /// </summary>
    public partial class ReportPreviewDocs
    {
        /// <summary>
        /// The elements a template can place: the fields the designer parts create, and those the loader
        /// creates for rows that name none of them.
        /// </summary>
        protected internal readonly List<Control> controls = new List<Control>();

        /// <summary>
        /// Puts the fields in the area as elements of the template: listed in controls, and moved,
        /// selected and resized with the mouse as every element is.
        /// </summary>
        protected internal void AgregarCampos(UltraExpandableGroupBoxPanel area, params Control[] campos)
        {
            foreach (Control campo in campos)
            {
                campo.MouseDown += new MouseEventHandler(this.ultraButton_MouseDown);
                campo.MouseMove += new MouseEventHandler(this.ultraButton_MouseMove);
                campo.MouseUp += new MouseEventHandler(this.ultraButton_MouseUp);
                controls.Add(campo);
                area.Controls.Add(campo);
            }
        }

        /// <summary>
        /// Lays the template out: each of its rows (VPlantillasDet) places the element it names in the
        /// area of its section, at its position and size, with its font, colours, border, alignment, text
        /// or picture, and shows it or not. An element no row names stays hidden. The element's Tag
        /// becomes "IdControl*IdPlantillaDet" (a picture's ends in '*'), the form SaveTemplateDetails
        /// reads a saved row by; a row naming an element the form lacks gets a new label, or a picture
        /// when it holds one.
        /// </summary>
        protected internal void LoadReporteDesign(int idPlantilla)
        {
            clearReport();
            foreach (Control campo in controls)
                campo.Visible = false;

            IEnumerable<VPlantillasDet> detalles = LansazoService.VPlantillasGet(idPlantilla) ?? new List<VPlantillasDet>();
            foreach (VPlantillasDet det in detalles)
            {
                Control campo = controls.FirstOrDefault(c => c.Name == det.NomControl) ?? CrearCampo(det);
                UltraExpandableGroupBoxPanel area = AreaDeSeccion(det.TipoSeccion);
                if (campo.Parent != area)
                    area.Controls.Add(campo);

                campo.Location = new Point(det.PosIzquierda ?? campo.Left, det.PosSuperior ?? campo.Top);
                campo.Size = new Size(det.PosAncho ?? campo.Width, det.PosAlto ?? campo.Height);
                campo.Tag = string.Concat(det.IdControl.ToString(), "*", det.IdPlantillaDet.ToString(), campo is UltraPictureBox ? "*" : "");
                campo.AccessibleDescription = det.Descripcion;
                if (!string.IsNullOrEmpty(det.FuenteTipo))
                {
                    FontStyle estilo = FontStyle.Regular;
                    if (det.FuenteNegrilla == true) estilo |= FontStyle.Bold;
                    if (det.FuenteInclinado == true) estilo |= FontStyle.Italic;
                    if (det.FuenteSubrayado == true) estilo |= FontStyle.Underline;
                    campo.Font = new Font(det.FuenteTipo, det.FuenteTamano ?? campo.Font.Size, estilo);
                }

                if (campo is UltraLabel)
                {
                    UltraLabel label = (UltraLabel)campo;
                    label.Appearance.ForeColor = ColorDePlantilla(det.FuenteColor, label.Appearance.ForeColor);
                    label.Appearance.BackColor = ColorDePlantilla(det.ColorFondo, label.Appearance.BackColor);
                    label.Appearance.BorderColor = ColorDePlantilla(det.ColorBorde, label.Appearance.BorderColor);
                    if (det.BordeEstilo.HasValue) label.BorderStyleOuter = (UIElementBorderStyle)det.BordeEstilo.Value;
                    if (det.FuenteAlineacion.HasValue) label.Appearance.TextHAlign = (HAlign)det.FuenteAlineacion.Value;
                    if (!string.IsNullOrEmpty(det.Valor)) label.Text = det.Valor;
                }
                if (campo is ultraLabelDiseño)
                {
                    ((ultraLabelDiseño)campo).StringForMat = det.Formato;
                    ((ultraLabelDiseño)campo).Hipervinculo = det.DireccionUrl;
                }
                if (campo is UltraPictureBox && det.Recurso != null)
                    ((UltraPictureBox)campo).Image = det.Recurso;

                // The field's title is the label named like it with the "lbl" prefix (lblNombreEmpleado
                // for NombreEmpleado), whose text the row keeps as Titulo.
                Control titulo = controls.FirstOrDefault(c => c.Name == "lbl" + det.NomControl);
                if (titulo != null && det.Titulo != null)
                    titulo.Text = det.Titulo;

                campo.Visible = det.EsVisible ?? true;
            }

            loadReportNew();
        }

        /// <summary>The area whose Tag is the section; a section no area shows goes to the header.</summary>
        private UltraExpandableGroupBoxPanel AreaDeSeccion(int tipoSeccion)
        {
            return Areas.FirstOrDefault(a => Convert.ToInt32(a.Tag) == tipoSeccion) ?? PnlEncabezados;
        }

        /// <summary>A new element for a template row that names none of the form's: a picture if the row holds one, else a label with the row's name.</summary>
        private Control CrearCampo(VPlantillasDet det)
        {
            Control campo;
            if (det.Recurso != null || det.IdImagen.HasValue)
                campo = new ultraPictureBoxDiseño();
            else
                campo = new ultraLabelDiseño { AutoSize = false, Text = det.NomControl };
            campo.Name = det.NomControl;
            AgregarCampos(AreaDeSeccion(det.TipoSeccion), campo);
            return campo;
        }

        /// <summary>A colour as SaveTemplateDetails keeps it, "A*R*G*B"; none keeps the colour given.</summary>
        private static Color ColorDePlantilla(string argb, Color actual)
        {
            if (string.IsNullOrEmpty(argb)) return actual;
            string[] partes = argb.Split('*');
            return Color.FromArgb(Convert.ToInt32(partes[0]), Convert.ToInt32(partes[1]), Convert.ToInt32(partes[2]), Convert.ToInt32(partes[3]));
        }

        /// <summary>
        /// Picking a template loads it: its id becomes _idplantilla and LoadRecords lays its design out
        /// and fills it from the document.
        /// </summary>
        private void PlantillasDocs_RowSelected(object sender, RowSelectedEventArgs e)
        {
            _idplantilla = ((PlantillasUI)e.Row.ListObject).Codigo;
            LoadRecords();
        }

        /// <summary>With no document to show, the fields LoadRecords fills from it are left empty.</summary>
        private void ActivaVaciarWinText()
        {
            foreach (Control campo in new Control[] { diaChequeActual, mesChequeActual, anoChequeActual, diaCheque, mesCheque, anoCheque,
                diaFecha, mesFecha, anoFecha, diaVence, mesVence, anoVence, totalChequeenletras })
                campo.Text = "";
        }

        /// <summary>The templates' content is brought up to date: the list is read again and the picked template laid out again.</summary>
        protected internal void UltraPlantillasDigitada_actualizarContenido(object sender, EventArgs e)
        {
            RecargarVista();
        }

        /// <summary>
        /// The save of the tool bar: a template that ValidateOnSave refuses (none picked, or a system template) is
        /// not saved; else the elements changed since the last save go to the service (SaveTemplateDetails).
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            if (!ValidateOnSave()) return;
            SaveTemplateDetails();
        }

        /// <summary>The picked template's data as the save reads it, through the form's service.</summary>
        private DatosPlantilla db
        {
            get { return new DatosPlantilla(this); }
        }

        private sealed class DatosPlantilla
        {
            private readonly ReportPreviewDocs forma;

            public DatosPlantilla(ReportPreviewDocs forma)
            {
                this.forma = forma;
            }

            /// <summary>The ids of the rows the picked template has saved (VPlantillasGet); none when the service can't read them.</summary>
            public List<int> getControlesGuardadosDocs()
            {
                IEnumerable<VPlantillasDet> detalles = forma.LansazoService.VPlantillasGet(Convert.ToInt32(forma.PlantillasDocs.Value));
                return (detalles ?? new List<VPlantillasDet>()).Select(d => d.IdPlantillaDet).ToList();
            }
        }

        /// <summary>The printing of documents for the calling program.</summary>
        private ImpresionDocumento ClientImprimirDocumento
        {
            get { return new ImpresionDocumento(this); }
        }

        private sealed class ImpresionDocumento
        {
            private readonly ReportPreviewDocs forma;

            public ImpresionDocumento(ReportPreviewDocs forma)
            {
                this.forma = forma;
            }

            /// <summary>Picks the template of that name, which lays it out; a name no template has changes nothing.</summary>
            public void ConfigurarPlantilla(string nombre)
            {
                PlantillasUI plantilla = forma._plant.FirstOrDefault(p => p.Descripcion == nombre);
                if (plantilla != null)
                    forma.PlantillasDocs.Value = plantilla.Codigo;
            }
        }
    }
}
