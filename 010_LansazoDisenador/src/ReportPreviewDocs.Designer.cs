using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs
    {
        private System.ComponentModel.IContainer Components;

        protected internal UltraCombo PlantillasDocs;
        protected internal UltraCombo cboControles;
        protected internal UltraExpandableGroupBox grEncabezados;
        protected internal UltraExpandableGroupBox grDetalle;
        protected internal UltraExpandableGroupBox grTotales;
        protected internal UltraExpandableGroupBoxPanel PnlEncabezados;
        protected internal UltraExpandableGroupBoxPanel ColumnsPanel;
        protected internal UltraExpandableGroupBoxPanel ContractPanel;
        /// <summary>The selection rectangle drawn while dragging over an area.</summary>
        protected internal UltraPanel MainPanel;
        private PropertyGrid propiedades;
        private FlowLayoutPanel barra;
        private FlowLayoutPanel areas;

        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            this.barra = new FlowLayoutPanel();
            this.PlantillasDocs = new UltraCombo();
            this.cboControles = new UltraCombo();
            this.areas = new FlowLayoutPanel();
            this.grEncabezados = new UltraExpandableGroupBox();
            this.grDetalle = new UltraExpandableGroupBox();
            this.grTotales = new UltraExpandableGroupBox();
            this.PnlEncabezados = this.grEncabezados.Panel;
            this.ColumnsPanel = this.grDetalle.Panel;
            this.ContractPanel = this.grTotales.Panel;
            this.MainPanel = new UltraPanel();
            this.propiedades = new PropertyGrid();
            this.SuspendLayout();
            //
            // barra: the template and element pickers
            //
            this.barra.Dock = DockStyle.Top;
            this.barra.Height = 66;
            this.barra.Padding = new Padding(4);
            this.barra.Controls.Add(new Label { Text = "Plantilla", AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            this.barra.Controls.Add(this.PlantillasDocs);
            this.barra.Controls.Add(new Label { Text = "Control", AutoSize = true, Margin = new Padding(12, 6, 3, 0) });
            this.barra.Controls.Add(this.cboControles);
            this.barra.Controls.Add(Boton("Zoom +", this.HandleZoomIn));
            this.barra.Controls.Add(Boton("Zoom -", this.HandleZoomOut));
            this.barra.Controls.Add(Boton("Ajustar", this.HandleFitClick));
            this.barra.Controls.Add(Boton("Recargar", this.HandleReloadClick));
            this.barra.Controls.Add(Boton("Imprimir", this.HandlePrintClick));
            this.barra.Controls.Add(Boton("Distribuir", this.HandleDistributeClick));
            this.barra.Controls.Add(Boton("Espaciado", this.HandleSpacingReset));
            this.barra.Controls.Add(Boton("Ajuste al texto", this.HandleSnapToggle));
            this.PlantillasDocs.Name = "PlantillasDocs";
            this.PlantillasDocs.Width = 260;
            this.PlantillasDocs.DisplayMember = "Descripcion";
            this.PlantillasDocs.ValueMember = "Codigo";
            this.cboControles.Name = "cboControles";
            this.cboControles.Width = 260;
            this.cboControles.DisplayMember = "Descripcion";
            this.cboControles.ValueMember = "Descripcion";
            //
            // areas: header, detail and totals of the template, one above the other
            //
            this.areas.Dock = DockStyle.Fill;
            this.areas.FlowDirection = FlowDirection.TopDown;
            this.areas.WrapContents = false;
            this.areas.AutoScroll = true;
            this.areas.Controls.Add(this.grEncabezados);
            this.areas.Controls.Add(this.grDetalle);
            this.areas.Controls.Add(this.grTotales);
            this.grEncabezados.Name = "grEncabezados";
            this.grEncabezados.Text = "Encabezado";
            this.grEncabezados.Size = new Size(820, 220);
            this.grDetalle.Name = "grDetalle";
            this.grDetalle.Text = "Detalle";
            this.grDetalle.Size = new Size(820, 180);
            this.grTotales.Name = "grTotales";
            this.grTotales.Text = "Totales";
            this.grTotales.Size = new Size(820, 160);
            foreach (UltraExpandableGroupBoxPanel area in new[] { this.PnlEncabezados, this.ColumnsPanel, this.ContractPanel })
            {
                area.BackColor = Color.White;
                area.MouseDown += new MouseEventHandler(this.BeginSelectionDrag);
                area.MouseMove += new MouseEventHandler(this.HandleMouseHover);
                area.MouseUp += new MouseEventHandler(this.HandleMouseClick);
            }
            this.PnlEncabezados.Name = "PnlEncabezados";
            this.ColumnsPanel.Name = "ColumnsPanel";
            this.ContractPanel.Name = "ContractPanel";
            //
            // MainPanel
            //
            this.MainPanel.BackColor = Color.Transparent;
            this.MainPanel.Size = new Size(1, 1);
            //
            // propiedades: shows what is selected
            //
            this.propiedades.Dock = DockStyle.Right;
            this.propiedades.Width = 260;
            this.actionSink = seleccion => this.propiedades.SelectedObjects = seleccion;
            //
            // ReportPreviewDocs
            //
            this.ClientSize = new Size(1120, 660);
            this.Controls.Add(this.areas);
            this.Controls.Add(this.propiedades);
            this.Controls.Add(this.barra);
            this.KeyPreview = true;
            this.Shown += new System.EventHandler(this.HandleReloadAndRefresh);
            this.Name = "ReportPreviewDocs";
            this.Text = "Diseño de documentos";
            this.ResumeLayout(false);
        }

        /// <summary>A button of the tool bar.</summary>
        private static Button Boton(string texto, System.EventHandler click)
        {
            Button boton = new Button { Text = texto, AutoSize = true, Height = 24 };
            boton.Click += click;
            return boton;
        }
    }
}
