/*
 * Rebuilds the resource gallery in TemplateListView. It keeps the first two items, then shows or
 * hides the second depending on backgroundVisible. It then takes the resources whose id is not yet
 * in selectedIds and adds all of them to resourceParameters. A list item with its picture is built
 * only for those resources whose name group matches a control and that carry image bytes. Each id
 * that gets an item is recorded in selectedIds, so later calls skip it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinListView;
using Aplicacion = Lansazo.BusinessEntity.Aplicacion;

namespace Lansazo.Disenador
{
    // Out of the build: the resource gallery reads resources with columns of
    // another version (ID_Prametro, Nombre, Imagen) through ObtenerRecursos, and ExisteControl, GetStartCase,
    // TemplateListView and ultraDockPropiedades; nothing built calls it.
    public partial class ReportPreviewDocs : Form
    {
        private void RefreshListItems()
        {
            List<UltraListViewItem> items;
            Image imagen;
            // Reopens the pane at index 1 of the dock's control panes.
            ultraDockPropiedades.ControlPanes[1].Closed = false;

            // Reading items 0 and 1 throws if the list holds fewer than two items.
            var primero = TemplateListView.Items[0];
            var segundo = TemplateListView.Items[1];
            if (!TemplateListView.Items.Contains(primero))
            {
                TemplateListView.Items.Clear();
                TemplateListView.Items.Insert(0, primero);
                TemplateListView.Items.Insert(1, segundo);
            }

            // Made visible first, then hidden again when backgroundVisible is false, so the item
            // always ends up following that flag.
            TemplateListView.Items[1].Visible = true;
            if (backgroundVisible == false)
            {
                TemplateListView.Items[1].Visible = false;
            }

            // A deferred query: it is run again by each ToList. The loop works on the snapshot
            // taken before it adds any ids.
            var mRecursos = ObtenerRecursos().Where(x => !selectedIds.Contains(x.ID_Prametro));
            items = new List<UltraListViewItem>();
            imagen = null;
            resourceParameters.AddRange(mRecursos.ToList());

            foreach (var re in mRecursos.ToList())
            {
                // The group is the text after the last underscore, or "Otros" when there is none.
                // For example, "Logo_Empresa" gives "Empresa" before GetStartCase.
                var nombre = ControlExtensions.GetStartCase((re.Nombre.Contains("_") == true) ? re.Nombre.Split('_').Last() : "Otros");
                if (!ExisteControl(nombre))
                {
                    continue;
                }

                if (re.Imagen == null)
                {
                    continue;
                }

                var item = new UltraListViewItem("Recurso" + re.ID_Prametro);
                // The MemoryStream is kept open because GDI+ needs the stream for as long as the
                // image lives.
                imagen = Image.FromStream(new MemoryStream(re.Imagen), true, false);
                item.Appearance.Image = imagen;
                item.Value = re.Descripcion;
                item.Tag = re.ID_Prametro;
                items.Add(item);
                selectedIds.Add(re.ID_Prametro);
            }

            // All new items are added in one call after the loop.
            TemplateListView.Items.AddRange(items.ToArray());
        }
    }
}
