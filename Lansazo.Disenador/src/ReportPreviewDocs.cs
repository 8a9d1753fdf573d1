/*
 * Builds a report preview form. The constructor stores the service, header repeat count, decimal
 * format, licence and descriptions. Callers can swap the service and subscribe to edit and import
 * actions through public members. loadReport resets the view and runs FillCombos, then derives
 * page and layout settings from the _plant rows before handing control to loadReportNew. The
 * mouse-tracking properties only wrap private fields of the partial class.
 */
using Lansazo.DataAccess;
using Lansazo.WcfService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {

        /// <summary>
        /// Reads and writes the same LansazoService field the constructor sets, so assigning
        /// Context later replaces the service for any later use by this form.
        /// </summary>
        public ILansazoService Context
        {
            get { return LansazoService; }
            set { this.LansazoService = value; }
        }

        /// <summary>
        /// Subscriptions are combined into the private editButtonHandler delegate, so several
        /// handlers can be attached and each is removed individually.
        /// </summary>
        public event EditButtonEventHandler EditButton
        {
            add { editButtonHandler += value; }
            remove { editButtonHandler -= value; }
        }

        /// <summary>
        /// Works like EditButton but forwards to the ImportHandler delegate.
        /// </summary>
        public event ImportButtonEventHandler ImportButton
        {
            add { ImportHandler += value; }
            remove { ImportHandler -= value; }
        }

        #region Para Mover imagenes
        public bool movimiento { get { return _movimiento; } set { _movimiento = value; } }//movimiento de una imagenes con el mouse
        public bool priMovi { get { return _primerMovimiento; } set { _primerMovimiento = value; } }//para saber si se esta haciendo el primer movimiento de cda movimiento de imagen
        public bool resize { get { return _resize; } set { _resize = value; } }
        public bool priResize { get { return _primerResize; } set { _primerResize = value; } }
        /// <summary>
        /// Private wrappers only store the last and starting pointer coordinates in backing fields;
        /// they hold no logic of their own.
        /// </summary>
        private int LastMouseX
        {//ultima posicion de la imagen
            get { return _LastLocationX; }
            set { _LastLocationX = value; }
        }
        private int LastMouseY
        {//ultima posicion de la imagen
            get { return _LastLocationY; }
            set { _LastLocationY = value; }
        }
        private int StartMouseX
        {
            get { return _StartLocationX; }
            set { _StartLocationX = value; }
        }
        private int StartMouseY
        {
            get { return _StartLocationY; }
            set { _StartLocationY = value; }
        }
        #endregion

        /// <summary>
        /// tipoPlant is stored as HeaderRepeatCount and _paramsDocs as DescriptionsById.
        /// </summary>
        public ReportPreviewDocs(int tipoPlant,
            Dictionary<int, string> _paramsDocs, LicenceInfoUI _licenceCurrent, string _FormatoDecimales, ILansazoService _context)
        {
            InitializeComponent();
            LansazoService = _context;
            this.HeaderRepeatCount = tipoPlant;
            this.FormatoDecimales = _FormatoDecimales;
            this.LicenceInfo = _licenceCurrent;
            this.DescriptionsById = _paramsDocs;
        }

        public void loadReport()
        {
            // Runs before _plant is read, so the settings below come from whatever state
            // clearReport and FillCombos leave behind.
            clearReport();
            FillCombos();

            // When _plant has no rows this block is skipped, and nothing in this method assigns
            // the settings fields.
            if (_plant.Count() > 0)
            {
                // A true/false flag becomes true if any row has it set, otherwise false; for
                // example, rows with EsEspacios false, true, false give true.
                this.esQuitarEsp = _plant.Where(v => v.EsEspacios == true).Select(v => v.EsEspacios == true).DefaultIfEmpty(false).FirstOrDefault();
                this.ultiPag = _plant.Where(v => v.UltPagina == true).Select(v => v.UltPagina == true).DefaultIfEmpty(false).FirstOrDefault();
                // A nullable setting takes the first non-null value in row order and stays null
                // when every row is null.
                this.paperSource = _plant.Where(v => v.PaperSource != null).Select(v => v.PaperSource).DefaultIfEmpty(null).FirstOrDefault();
                this.widthPaper = _plant.Where(v => v.widthPaper != null).Select(v => v.widthPaper).DefaultIfEmpty(null).FirstOrDefault();
                this.heightPaper = _plant.Where(v => v.heightPaper != null).Select(v => v.heightPaper).DefaultIfEmpty(null).FirstOrDefault();
                this.EncPrimPag = _plant.Where(v => v.EncPrimPag == true).Select(v => v.EncPrimPag == true).DefaultIfEmpty(false).FirstOrDefault();
                // Margins fall back to 0 when every row is null; for example, rows with MargenLeft
                // null, 15, 20 give 15.
                MargLeft = _plant.Where(v => v.MargenLeft != null).Select(v => v.MargenLeft).DefaultIfEmpty(0).FirstOrDefault();
                MargRight = _plant.Where(v => v.MargenRight != null).Select(v => v.MargenRight).DefaultIfEmpty(0).FirstOrDefault();
                MargTop = _plant.Where(v => v.MargenTop != null).Select(v => v.MargenTop).DefaultIfEmpty(0).FirstOrDefault();
                MargBottom = _plant.Where(v => v.MargenBottom != null).Select(v => v.MargenBottom).DefaultIfEmpty(0).FirstOrDefault();
                this.Orient = _plant.Where(v => v.Orientation == true).Select(v => v.Orientation == true).DefaultIfEmpty(false).FirstOrDefault();
                this.interlineado = _plant.Where(v => v.Interlineado != null).Select(v => v.Interlineado).DefaultIfEmpty(null).FirstOrDefault();
                this.esEspacioFijoMovs = _plant.Where(v => v.EsEspacioFijoMov == true).Select(v => v.EsEspacioFijoMov == true).DefaultIfEmpty(true).FirstOrDefault();
                this.OrdernPorMov = _plant.Where(v => v.OrderPorMov != null).Select(v => v.OrderPorMov).DefaultIfEmpty(null).FirstOrDefault();
                this.OrdernPorCont = _plant.Where(v => v.OrderPorCont != null).Select(v => v.OrderPorCont).DefaultIfEmpty(null).FirstOrDefault();
                this.esTotalOrdenamiento = _plant.Where(v => v.esTotOrden == true).Select(v => v.esTotOrden == true).DefaultIfEmpty(false).FirstOrDefault();
            }

            // Runs whether or not _plant had rows, after any settings above have been assigned.
            loadReportNew();
        }
    }
}
