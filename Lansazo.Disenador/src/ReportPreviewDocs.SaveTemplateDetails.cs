/*
 * Turns each control in layoutControls into a PlantillasImpresionesDocs_Det row, sends all rows to
 * LansazoService.PlantillaUpdate, and writes the ids it returns back into the controls' Tags. A
 * control's Tag is a list of parts separated by "*". A one-part Tag marks a control with no saved
 * row, which gets Id 0 plus its control, section and template ids. A Tag of two or more parts
 * carries the saved Id as its second part. The rows and the returned list are read by index, in
 * step with layoutControls, which is emptied at the end.
 */
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;
using Lansazo.Utilidades;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lansazo.Disenador
{
    // The design's save, through ILansazoService.PlantillaUpdate
    // (the row's other names are joined in Lansazo.DataAccess's Columns.Disenador.cs; db is the form's, ReportPreviewDocs.Diseno.cs).
    public partial class ReportPreviewDocs : System.Windows.Forms.Form
    {
        private void SaveTemplateDetails()
        {
            System.Drawing.Color backColor = default(System.Drawing.Color);
            System.Drawing.Color borderColor = default(System.Drawing.Color);
            System.Drawing.Color fontColor = default(System.Drawing.Color);
            List<int> controlesGuardados = db.getControlesGuardadosDocs();
            List<PlantillasImpresionesDocs_Det> detalles = new List<PlantillasImpresionesDocs_Det>();

            foreach (var control in layoutControls)
            {
                PlantillasImpresionesDocs_Det det = new PlantillasImpresionesDocs_Det();
                // A null control still adds an empty row, so detalles[i] keeps matching
                // layoutControls[i] in the loop after the save.
                if (control == null)
                {
                    detalles.Add(det);
                    continue;
                }
                var texto = Convert.ToString(control.Tag);
                // A trailing "*", which is written for picture boxes below, is dropped first, so
                // "12*40*" splits the same way as "12*40".
                if (texto.Last() == '*')
                {
                    texto = texto.Remove(texto.Length - 1, 1);
                }
                string[] array = texto.Split('*');
                // IdElemento is the first ItemNamesById key whose name equals any part of the Tag,
                // or 0 when none does.
                det.IdElemento = ItemNamesById.Where((kvp => array.Contains(kvp.Value))).Select((kvp => kvp.Key)).DefaultIfEmpty(0).FirstOrDefault();
                if (array.Length != 1)
                {
                    det.Id = Convert.ToInt32(array[(1)]);
                }
                else
                {
                    det.Id = 0;
                    det.IdControl = Convert.ToInt32(array[(0)]);
                    // The section id is read from the parent panel's Tag, so a new control must
                    // sit directly in a panel whose Tag converts to a number.
                    det.IdSeccion = Convert.ToInt32(control.Parent.Tag);
                    det.NombreControl = control.Name;
                    det.Documento = control.Name;
                    det.IdPlantillasImpresionesDocs = Convert.ToInt32(PlantillasDocs.Value);
                }
                det.PosicionPosXPuntos = control.Location.X;
                det.PosicionPosYPuntos = control.Location.Y;
                det.SizeAlturaPuntos = control.Size.Height;
                det.SizeAnchuraPuntos = control.Size.Width;
                det.Fuente = control.Font.Name;
                det.TamañoFuente = Convert.ToInt32(control.Font.Size);
                det.TieneBorder = control.Visible;
                det.Texto = control.Text;
                det.Descripcion = control.AccessibleDescription;
                // Only a five-part Tag carries an order, which is taken from its fifth part.
                if (array.Length == 5)
                {
                    det.Orden = Convert.ToInt32(array[(4)]);
                }
                if (control is UltraLabel)
                {
                    UltraLabel label = (UltraLabel)control;
                    System.Drawing.FontStyle estilo = control.Font.Style;
                    det.FuenteNegrita = false;
                    det.FuenteCursiva = false;
                    det.FuenteSubrayada = false;
                    // Bold is 1, Italic 2 and Underline 4, so subtracting 1 gives 0, 1 and 3; a
                    // combined style such as Bold|Italic (3) gives 2 and sets none of the flags.
                    switch ((int)estilo - 1)
                    {
                        case 0:
                            det.FuenteNegrita = true;
                            break;
                        case 1:
                            det.FuenteCursiva = true;
                            break;
                        case 3:
                            det.FuenteSubrayada = true;
                            break;
                    }
                    det.Alineacion = Convert.ToInt16(label.Appearance.TextHAlign);
                    fontColor = label.Appearance.ForeColor;
                    backColor = label.Appearance.BackColor;
                    borderColor = label.Appearance.BorderColor;
                    // Colours are stored as "A*R*G*B", so opaque red becomes "255*255*0*0".
                    det.ColorLetra = string.Concat(new string[] { fontColor.A.ToString(), "*", fontColor.R.ToString(), "*", fontColor.G.ToString(), "*", fontColor.B.ToString() });
                    det.ColorBorde = string.Concat(new string[] { borderColor.A.ToString(), "*", borderColor.R.ToString(), "*", borderColor.G.ToString(), "*", borderColor.B.ToString() });
                    det.ColorFondo = string.Concat(new string[] { backColor.A.ToString(), "*", backColor.R.ToString(), "*", backColor.G.ToString(), "*", backColor.B.ToString() });
                    det.EstiloBorde = Convert.ToInt16(label.BorderStyleOuter);
                    det.AlineacionVertical = Convert.ToInt16(label.Appearance.TextVAlign);
                    Control etiqueta = control.Parent.Controls["" + control.Name];
                    if (etiqueta != null)
                    {
                        det.Titulo = etiqueta.Text;
                    }
                    if (control.Name == "" || control.Name == "")
                    {
                        det.Valor = control.Text;
                    }
                }
                detalles.Add(det);
            }

            controlesGuardados = LansazoService.PlantillaUpdate(detalles);
            for (int i = 0; i < layoutControls.Count; i++)
            {
                // Each row with an IdControl value gives its control the Tag "IdControl*savedId",
                // using the id the service returned at the same index; picture boxes also get a
                // trailing "*".
                int? idControl = detalles[i].IdControl;
                if (idControl.HasValue)
                {
                    layoutControls[i].Tag = string.Concat(idControl.ToString(), "*", controlesGuardados[i].ToString());
                    if (layoutControls[i] is UltraPictureBox)
                    {
                        layoutControls[i].Tag = string.Concat(idControl.ToString(), "*", controlesGuardados[i].ToString(), "*");
                    }
                }
            }
            // Clearing leaves layoutControls empty for the next save.
            layoutControls.Clear();
        }
    }
}
