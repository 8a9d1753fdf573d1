using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Lansazo.DataAccess;
using Lansazo.WcfService;
using PdfSharp.Pdf;

namespace Lansazo.Disenador
{
    /// <summary>
    /// The state of the preview that the other parts of the form read and write, and the few members
    /// they call.
    /// </summary>
    public partial class ReportPreviewDocs
    {
        #region Campos
        private ILansazoService LansazoService;
        private EditButtonEventHandler editButtonHandler;
        private ImportButtonEventHandler ImportHandler;

        /// <summary>Hears of each pressed element and of the whole selection after each change.</summary>
        private Action<object[]> actionSink;

        private int HeaderRepeatCount;
        private string FormatoDecimales;
        private LicenceInfoUI LicenceInfo;
        private Dictionary<int, string> DescriptionsById;
        protected internal int _idDocumento;
        protected internal List<PlantillasUI> _plant = new List<PlantillasUI>();

        // Settings read from the templates (loadReport).
        private bool esQuitarEsp;
        private bool ultiPag;
        private string paperSource;
        private decimal? widthPaper;
        private decimal? heightPaper;
        private bool EncPrimPag;
        private decimal? MargLeft;
        private decimal? MargRight;
        private decimal? MargTop;
        private decimal? MargBottom;
        private bool Orient;
        private int? interlineado;
        private bool esEspacioFijoMovs;
        private string OrdernPorMov;
        private string OrdernPorCont;
        private bool esTotalOrdenamiento;

        // Moving and selecting the elements of the template.
        private bool _movimiento;
        private bool _primerMovimiento;
        private bool _resize;
        private bool _primerResize;
        private int _LastLocationX;
        private int _LastLocationY;
        private int _StartLocationX;
        private int _StartLocationY;
        private readonly List<Control> selectedControls = new List<Control>();
        /// <summary>The edge handles drawn around the selected elements.</summary>
        private readonly List<Control> VisibleControls = new List<Control>();
        private bool IsButtonPressed;
        private bool IsMovingControls;
        private bool HasMultipleSelection;
        private int dragStartX;
        private int dragStartY;
        // Resizing the selection by its edge handles.
        private bool SeleccionoZoom;
        private bool Arrastrando;
        private int InicioArrastreX;
        private int InicioArrastreY;

        // The picker of elements: its rows are being refreshed; the elements to save, in the
        // order they changed; the order ("z" position) given to each element's id; moving the selection
        // on a grid (anchor cell, whether moving is on).
        private bool isLoading;
        private readonly List<Control> layoutControls = new List<Control>();
        private readonly Dictionary<int, string> ItemNamesById = new Dictionary<int, string>();
        private bool puedeMoverControles;
        private bool grouppanapp;
        private int columnainicial;
        private int filainicial;
        private bool controlsInitialized;
        private bool backgroundVisible;

        // The document shown: the template and the document (header) it is filled with, the
        // property and period of an extraction document, the flags read from DescriptionsById, and the
        // rows of the document (movement and accounting lines, and copies the filters start from).
        protected internal int _idplantilla;
        protected internal int _idencab;
        /// <summary>The contracts a certificate is made for, joined by commas (ReportPreviewCertif).</summary>
        protected internal string NumCont;
        private bool esExtrac;
        private int idInmueble;
        private DateTime peridoIni;
        private bool ShowHeaderBlock;
        private bool isAlternateLayout;
        private string barcodeValue;
        private bool isTrimmed;
        private List<VEncabezadosMov> MovementHeaders = new List<VEncabezadosMov>();
        private List<VEncabezadosMov> MovementHeadersCopy = new List<VEncabezadosMov>();
        private List<VEncabezadosCont> ContractHeaders = new List<VEncabezadosCont>();
        private List<VEncabezadosCont> ContableHeadersCopy = new List<VEncabezadosCont>();
        private List<GenerarRetenciones_Result> RetentionResults = new List<GenerarRetenciones_Result>();

        // Printing and the PDF: the titles read from DescriptionsById, the page and its
        // margins, the offsets the sections are drawn at, the borders to draw, the counters that carry a
        // document over several pages, and the state of the run (first page, last page, to the printer).
        private string MovementTitle;
        private string ContractTitle;
        private string DocumentTitle;
        private PdfDocument document;
        private decimal? FirstPageLimit;
        private decimal? BottomMargin;
        private int PageHeight;
        private int PageWidth;
        private string PaperKindName;
        private int CurrentX;
        private int CurrentY2;
        private int FooterOffset;
        private int HeaderOffset;
        private int BottomPadding;
        private int ColumnOffsetX;
        private readonly List<Tuple<int, int, int, Color>> IntColorRanges = new List<Tuple<int, int, int, Color>>();
        private readonly List<Tuple<float, float, float, Color>> FloatColorRanges = new List<Tuple<float, float, float, Color>>();
        private decimal PageNumberValue;
        private int MovementCount;
        private int pageCount;
        private int pageFlag;
        private int rowCount;
        private int columnCount;
        private int currentPage;
        private int pageIndex;
        private float scaleFactor;
        private readonly List<CombosUI2> comboItems = new List<CombosUI2>();
        private bool HasPendingHeader;
        private bool HasPrimaryHeader;
        private bool DetailOverflowed;
        private bool FooterDrawn;
        private bool IsLastPage;
        private bool isPrintInPrinter;
        private bool CloseHandled;
        private bool isBusy;
        /// <summary>The form runs for the web program: the preview is prepared but not shown, and no PDF is asked for.</summary>
        private bool esWeb;
        /// <summary>The form runs as the designer: it stays open after a PDF is saved.</summary>
        private bool isdesign;
        #endregion

        /// <summary>
        /// Drags the selected elements with the mouse while its button is down: the first move
        /// records where the drag started, later ones shift every selected element by the distance
        /// from there, unless one of them would leave its area.
        /// </summary>
        private void MoveSelectedControls(int x, int y)
        {
            if (!IsButtonPressed) return;
            LastMouseX = x;
            LastMouseY = y;
            if (!IsMovingControls)
            {
                IsMovingControls = true;
                StartMouseX = x;
                StartMouseY = y;
                return;
            }
            int dx = x - StartMouseX;
            int dy = y - StartMouseY;
            if (dx == 0 && dy == 0) return;
            foreach (Control c in selectedControls)
            {
                if (!IsInsideBounds(c, dx + this.DesktopBounds.X, dy + this.DesktopBounds.Y, (UltraExpandableGroupBoxPanel)c.Parent))
                    return;
            }
            foreach (Control c in selectedControls)
            {
                c.Location = new Point(c.Left + dx, c.Top + dy);
            }
            // Moved elements are kept for the next save, as ArrangeGroupPanels keeps them.
            marcarCambios();
        }

        /// <summary>True for the picker row of the first selected element: its Control cell holds the element's name.</summary>
        private bool IsRowInSelectedGroup(UltraGridRow c)
        {
            return Convert.ToString(c.Cells["Control"].Value) == this.selectedControls[0].Name;
        }
    }

    /// <summary>The template lists the preview asks the service for.</summary>
    internal static class Filtros
    {
        /// <summary>
        /// The print templates of a document kind; control picks which of them (1: those of the document).
        /// The service answers null when it can't read its data (no database): then there are none.
        /// </summary>
        public static IEnumerable<PlantillasUI> GetPlantillasDocumentos(ILansazoService servicio, int idDocumento, int control)
        {
            return servicio.PlantillasDocsFillsCombos(idDocumento, control) ?? new List<PlantillasUI>();
        }

        /// <summary>The print templates of a template kind (PlantillasDocsFillsCombosByTipo); none when the service can't read them.</summary>
        public static IEnumerable<PlantillasUI> GetPlantillaUIs(this ILansazoService servicio, int idTipoPlantilla)
        {
            return servicio.PlantillasDocsFillsCombosByTipo(idTipoPlantilla) ?? new List<PlantillasUI>();
        }
    }

    internal static class ComboExtensions
    {
        /// <summary>Fills the picker with the given rows, none picked.</summary>
        public static void CargarDatos<T>(this UltraCombo combo, IEnumerable<T> datos)
        {
            combo.DataSource = datos.ToList();
        }
    }
}
