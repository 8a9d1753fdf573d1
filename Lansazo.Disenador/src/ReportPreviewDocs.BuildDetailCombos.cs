using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lansazo.DataAccess;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System.Drawing;
namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// Nos guardamos los datos que me sirven para la lista completa de reportes
        /// </summary>
        private void BuildDetailCombos(List<CombosUI2> datascombo)
        {
          
            /*    defino la variable que es para separar en Array los campos filtro-orden */
            var filterda = OrdernPorMov.Split('|');
            var comboFilter = new ComboFilter();

            // The loop resumes from columnCount, not zero, and stores the index it reaches, so a
            // later call only scans rows added after the last one it saw.
            for (int idx_rows_DsReportes = columnCount; idx_rows_DsReportes < bsReporteDetalleMov.Count; idx_rows_DsReportes++)
            {
                var movKey = new MovKeyMatcher();
               
                //Obtener Tipo de comprobante(Separador - para apartado de movimimentos)
                var dockerTotalMov = string.Empty;
                comboFilter.Text = string.Empty;
                columnCount = idx_rows_DsReportes;
                movKey.Movement = (VEncabezadosMov)bsReporteDetalleMov[columnCount];
                if (movKey.Movement == null)
                    continue;

                if (_idDocumento == IntConstants.cvw(238))
                {
                    // The DataSource is cast to an array, so this count covers every header row
                    // matching the current movement's key, not just rows after the resume index.
                    var coincidencias = ((VEncabezadosMov[])bsReporteDetalleMov.DataSource).Count(movKey.MatchesMovKey);
                    int? valorMov = StaticHolder203.enw(movKey.Movement);
                    // With the document id checked above, a movement that has matches in the list
                    // but no value from enw is skipped.
                    if (!valorMov.HasValue && coincidencias > 0)
                        continue;
                }

                /*
                    * Filtramos el documento en cuanto a su filtro para que cargue siempre y cuando se cumpla lo siguiente
                    */
                if (!dw.deq(movKey.Movement) && !ElementKeyCheck.des(filtroPorMov ?? "", StringConstants.cvs(20322)))
                    continue;

                foreach (var variale_de_filtro in filterda)
                {
                    //Reutilizamos la misma variable para filtrar/ordenar  
                    //Pasamos el renglon de la lista de el contenido de los pdf-EncabezadosMov                                           

                    if (!TextChecker.dls(variale_de_filtro))
                    {
                        // Each key in OrdernPorMov must be a public property of VEncabezadosMov;
                        // an unknown name makes GetProperty return null and the GetValue call
                        // throw.
                        var obtienevalue = Convert.ToString(movKey.Movement.GetType().GetProperty(variale_de_filtro).GetValue(movKey.Movement, null));
                        if (!LabelCheck.dno(obtienevalue))
                        {
                            // Value collects only the non-blank field values through ddg, while
                            // Text below also carries the field name with each value.
                            dockerTotalMov = ErrorMessageBuilder.ddg(dockerTotalMov, obtienevalue, ".");
                            // Each pair ends in a carriage return, so an entry with three keys
                            // shows them on three lines.
                            comboFilter.Text += variale_de_filtro + " : " + obtienevalue + "\r";
                        }
                    }
                }
                // A row where every configured key is blank or empty produces no entry.
                if (comboFilter.Text.Length <= 0)
                    continue;
                // Drops the trailing carriage return left by the last key.
                comboFilter.Text = comboFilter.Text.Substring(0, comboFilter.Text.Length - 1);
                                
                // Rows whose key text matches an existing entry are merged into it instead of
                // adding a duplicate.
                var selectedDataCombo = datascombo.Where(comboFilter.MatchesComboText).FirstOrDefault();

                /*
                   * Agregamos item selectedIndex = columnCount,  
                   * */


                if (selectedDataCombo != null)
                {                   
                    // The matched entry's index is moved to this later row, so after the loop each
                    // entry points at the last row with that key.
                    selectedDataCombo.SelectedIndex = columnCount;
                    

                }
                else
                {
                    datascombo.Add(new CombosUI2
                    {
                        SelectedIndex = columnCount,
                        Text = comboFilter.Text,
                        Value = dockerTotalMov
                    });
                }

                                
            }

            
        }

        
        /// <summary>
        /// Paintiamos por cada ultralabel
        /// </summary>
        /// <param name="g"></param>
        /// <param name="gfx"></param>
        /// <param name="height"></param>
        /// <param name="hasOwnLocation"></param>
        private void DrawControlLabels(Graphics g, XGraphics gfx, int height, bool hasOwnLocation)
        {
            /// <summary>
            /// declaramos maxHeight al cual su valor sea el maximo en cuanto al height que se puede seleccionar
            /// </summary>
            int maxHeight = 0;
            int tempHeight;
            foreach (var ctrl in ControlCaptions)
            {
                XRect textRect;
                var locationLabel = ctrl.Key.Location;
                var locationLeft = locationLabel.X + ColumnOffsetX;
                var locationHeight = !hasOwnLocation ? ctrl.Key.Location.Y : fixedRowHeight;
                // The page offset is subtracted only for labels using their own Y; with
                // fixedRowHeight the label sits at the same place on every page.
                var locationTop = locationHeight - (height + (hasOwnLocation ? 0 : currentPage)) + height + HeaderHeight + bottomMargin + BottomPadding;
                var sizeLabel = ctrl.Key.Size;
                RectangleF rect = new RectangleF(locationLeft, locationTop, sizeLabel.Width, sizeLabel.Height);
                // Screen pixel positions are converted separately for X and Y before building the
                // PDF rectangle.
                var locationLeftForXRect = StaticHolder130.eig(this, locationLeft);
                var locationTopForXRect = StaticHolder131.eii(this, locationTop);
                var sizeLabelWidthForXRect = StaticHolder130.eig(this, sizeLabel.Width);
                var sizeLabelHeightForXRect = StaticHolder131.eii(this, sizeLabel.Height);
                textRect = new PdfSharp.Drawing.XRect(locationLeftForXRect, locationTopForXRect, sizeLabelWidthForXRect, sizeLabelHeightForXRect);

                var label = (UltraLabel)ctrl.Key;

                // fondo de la etiqueta
                g.FillRectangle(new SolidBrush(label.Appearance.BackColor), rect);
                // The screen and PDF colours use the same ARGB value, so alpha carries over to the
                // page.
                gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(label.Appearance.BackColor.ToArgb())), textRect);

                // texto de la etiqueta
                g.DrawString(ctrl.Value, ctrl.Key.Font, new SolidBrush(label.Appearance.ForeColor), rect, StaticHolder159.ekm(this, label));
                PdfSharp.Drawing.Layout.XTextFormatter tf = StaticHolder161.ekq(this, gfx, label);
                tf.DrawString(ctrl.Value, StaticHolder126.ehy(this, label.Font), new XSolidBrush(XColor.FromArgb(label.Appearance.ForeColor.ToArgb())), textRect, XStringFormats.TopLeft);

                // Uses the same offset as locationTop without the header and margin terms, giving
                // the label's height relative to the current page.
                tempHeight = (hasOwnLocation ? fixedRowHeight : ctrl.Key.Location.Y) - (height + (hasOwnLocation ? 0 : currentPage));
                if (tempHeight > maxHeight)
                {
                    // Only the tallest label on this pass is kept; FooterHeight below only grows
                    // and is never reduced here.
                    maxHeight = tempHeight;
                }
            }
            /// <summary>
            /// si maxHeight es mayor a FooterHeight
            /// </summary>
            if (maxHeight > FooterHeight)
            {
                /// <summary>
                /// FooterHeight se le asigna el valor de maxHeight 
                /// </summary>
                FooterHeight = maxHeight;
            }
        }


        private void HandleGroupBoxExpanding(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var isExpanded = (sender as UltraExpandableGroupBox).Expanded;
            /// <summary>
            /// se cumpla la condicion de que isExpanded sea verdadero
            /// </summary>
            if (!isExpanded)
            {
                // Collapsed group boxes do nothing; fia runs only when the box is expanded and
                // layoutControls has items.
                return;
            }
            /// <summary>
            /// si layoutControls tiene mas elementos que 0
            /// </summary>
            if (layoutControls.Count > 0)
            {
                InstanceHolder145.fia(this);

            }
        }

	}    
}
