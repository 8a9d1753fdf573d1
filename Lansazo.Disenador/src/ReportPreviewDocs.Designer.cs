using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;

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
        /// <summary>Holds the areas; shows the template's background picture behind them.</summary>
        protected internal UltraPanel backgroundPanel;
        /// <summary>The background picture of the page, an element of the template.</summary>
        protected internal ultraPictureBoxDiseño ImagenFondo;
        /// <summary>The document's header record, its movement lines and its accounting lines.</summary>
        protected internal BindingSource bsReporteEncabezado;
        protected internal BindingSource bsReporteDetalleMov;
        protected internal BindingSource bsReporteDetalleCont;
        protected internal UltraPrintDocument ultraPrintDocument1;
        /// <summary>The preview of the printed document; ExportarPdfAvanzado makes a new one each time.</summary>
        protected internal UltraPrintPreviewDialog printPreviewDialog;
        // The fields of a cheque and of the document's dates that LoadRecords fills from the header record.
        protected internal ultraLabelDiseño diaChequeActual;
        protected internal ultraLabelDiseño mesChequeActual;
        protected internal ultraLabelDiseño anoChequeActual;
        protected internal ultraLabelDiseño diaCheque;
        protected internal ultraLabelDiseño mesCheque;
        protected internal ultraLabelDiseño anoCheque;
        protected internal ultraLabelDiseño diaFecha;
        protected internal ultraLabelDiseño mesFecha;
        protected internal ultraLabelDiseño anoFecha;
        protected internal ultraLabelDiseño diaVence;
        protected internal ultraLabelDiseño mesVence;
        protected internal ultraLabelDiseño anoVence;
        protected internal ultraLabelDiseño totalChequeenletras;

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
            this.backgroundPanel = new UltraPanel();
            this.ImagenFondo = new ultraPictureBoxDiseño();
            this.bsReporteEncabezado = new BindingSource(this.Components);
            this.bsReporteDetalleMov = new BindingSource(this.Components);
            this.bsReporteDetalleCont = new BindingSource(this.Components);
            this.ultraPrintDocument1 = new UltraPrintDocument();
            this.diaChequeActual = new ultraLabelDiseño();
            this.mesChequeActual = new ultraLabelDiseño();
            this.anoChequeActual = new ultraLabelDiseño();
            this.diaCheque = new ultraLabelDiseño();
            this.mesCheque = new ultraLabelDiseño();
            this.anoCheque = new ultraLabelDiseño();
            this.diaFecha = new ultraLabelDiseño();
            this.mesFecha = new ultraLabelDiseño();
            this.anoFecha = new ultraLabelDiseño();
            this.diaVence = new ultraLabelDiseño();
            this.mesVence = new ultraLabelDiseño();
            this.anoVence = new ultraLabelDiseño();
            this.totalChequeenletras = new ultraLabelDiseño();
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
            this.barra.Controls.Add(Boton("Guardar", this.HandleSaveClick));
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
            this.cboControles.CheckedListSettings.CheckStateMember = "Visible";
            this.PlantillasDocs.RowSelected += new RowSelectedEventHandler(this.PlantillasDocs_RowSelected);
            this.cboControles.RowSelected += new RowSelectedEventHandler(this.OnRowSelected);
            this.cboControles.CheckedListSettings.CheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorCheckedListSettings.CheckStateChangedHandler(this.OnCheckStateChanged);
            //
            // areas: header, detail and totals of the template, one above the other
            //
            this.backgroundPanel.Dock = DockStyle.Fill;
            this.backgroundPanel.Controls.Add(this.areas);
            this.areas.Dock = DockStyle.Fill;
            this.areas.BackColor = Color.Transparent;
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
            // Each area's Tag is the template section it shows (TipoSeccion of the template's rows).
            this.PnlEncabezados.Tag = 0;
            this.ColumnsPanel.Tag = 1;
            this.ContractPanel.Tag = 2;
            //
            // the header's fields: hidden until the template places them
            //
            int fila = 0;
            foreach (ultraLabelDiseño campo in new[] { this.diaChequeActual, this.mesChequeActual, this.anoChequeActual,
                this.diaCheque, this.mesCheque, this.anoCheque, this.diaFecha, this.mesFecha, this.anoFecha,
                this.diaVence, this.mesVence, this.anoVence, this.totalChequeenletras })
            {
                campo.AutoSize = false;
                campo.Size = new Size(120, 18);
                campo.Location = new Point(8 + 130 * (fila % 6), 8 + 24 * (fila / 6));
                campo.Visible = false;
                fila++;
            }
            this.diaChequeActual.Name = "diaChequeActual";
            this.mesChequeActual.Name = "mesChequeActual";
            this.anoChequeActual.Name = "anoChequeActual";
            this.diaCheque.Name = "diaCheque";
            this.mesCheque.Name = "mesCheque";
            this.anoCheque.Name = "anoCheque";
            this.diaFecha.Name = "diaFecha";
            this.mesFecha.Name = "mesFecha";
            this.anoFecha.Name = "anoFecha";
            this.diaVence.Name = "diaVence";
            this.mesVence.Name = "mesVence";
            this.anoVence.Name = "anoVence";
            this.totalChequeenletras.Name = "totalChequeenletras";
            this.totalChequeenletras.Size = new Size(380, 18);
            this.ImagenFondo.Name = "ImagenFondo";
            this.ImagenFondo.Size = new Size(120, 60);
            this.ImagenFondo.Visible = false;
            this.AgregarCampos(this.PnlEncabezados, this.diaChequeActual, this.mesChequeActual, this.anoChequeActual,
                this.diaCheque, this.mesCheque, this.anoCheque, this.diaFecha, this.mesFecha, this.anoFecha,
                this.diaVence, this.mesVence, this.anoVence, this.totalChequeenletras, this.ImagenFondo);
            //
            // the document's sources and its printing
            //
            this.bsReporteEncabezado.DataSource = typeof(VEncabezados);
            this.bsReporteDetalleMov.DataSource = typeof(VEncabezadosMov);
            this.bsReporteDetalleCont.DataSource = typeof(VEncabezadosCont);
            this.ultraPrintDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.ComputePrintSettings);
            this.ultraPrintDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.HandlePrintRequest);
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
            this.Controls.Add(this.backgroundPanel);
            this.Controls.Add(this.propiedades);
            this.Controls.Add(this.barra);
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.OnPreviewLoad);
            this.Shown += new System.EventHandler(this.HandleReloadAndRefresh);
            // After the templates are loaded: the one the calling program names (DescriptionsById[1]) is picked.
            this.Shown += new System.EventHandler(this.LoadTitle);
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
