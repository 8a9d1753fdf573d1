/*
 * Builds a labor-certificate preview page on top of ReportPreviewDocs. The constructor passes the
 * plan type, document parameters, license, decimal format and service to the base, runs
 * Initialize, and then records the certificate document kind and the chosen contract ids.
 * FillCombos asks the service for certificate templates and loads them into the template combo.
 * LoadRecords has the report helper load certificate sources for the selected template and stamps
 * today's date on the page. The private handlers pass UI events to base methods, and Dispose frees
 * the components container before the base.
 */
using Lansazo.DataAccess;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;  
using System.Windows.Forms;
using LansazoBL;
using Lansazo.Disenador.Classes;
using Infragistics.Win;
using BarcodeLib;
using static BarcodeLib.Barcode;
using Lansazo.WcfService;
using Lansazo.BusinessEntity;

namespace Lansazo.Disenador
{
    /// <summary>
    /// Página de reporte
    /// </summary>
    public partial class ReportPreviewCertif : ReportPreviewDocs
    {
        #region Campos

        /// <summary>
        /// Container for designer components. It is disposed only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Design-surface labels for the certificate fields. They are protected internal, so
        /// derived types and code in the same assembly can set their text or position.
        /// </summary>
        protected internal ultraLabelDiseño NombreEps;
        protected internal ultraLabelDiseño NomTipoContrato;
        protected internal ultraLabelDiseño NomCargo;
        protected internal ultraLabelDiseño IdentiEmpleado;
        protected internal ultraLabelDiseño NombreEmpleado;
        protected internal ultraLabelDiseño ArpTarifa;
        protected internal ultraLabelDiseño Sueldo;
        protected internal ultraLabelDiseño FechaRetiro;
        protected internal ultraLabelDiseño FechaFinPrueba;
        protected internal ultraLabelDiseño FechaFinContrato;
        protected internal ultraLabelDiseño FechaIniContrato;
        protected internal ultraLabelDiseño IdContrato;
        protected internal ultraLabelDiseño lblFechaActual;
        protected internal ultraLabelDiseño FechaActual;
        protected internal ultraLabelDiseño IdentiEps;

        protected internal ultraLabelDiseño lblIdentiEmpleado;
        protected internal ultraLabelDiseño lblNombreEmpleado;
        protected internal ultraLabelDiseño lblArpTarifa;
        protected internal ultraLabelDiseño lblNomCargo;
        protected internal ultraLabelDiseño lblSueldo;
        protected internal ultraLabelDiseño lblFechaRetiro;
        protected internal ultraLabelDiseño lblFechaFinPrueba;
        protected internal ultraLabelDiseño lblFechaFinContrato;
        protected internal ultraLabelDiseño lblFechaIniContrato;
        protected internal ultraLabelDiseño lblIdContrato;
        protected internal ultraLabelDiseño NomPlantilla;
        protected internal ultraLabelDiseño NomGrupo;
        protected internal ultraLabelDiseño NomCentroCosto;
        protected internal ultraLabelDiseño EmpresaNombre;

        protected internal ultraLabelDiseño IdentiIcbf;
        protected internal ultraLabelDiseño NombreIcbf;

        protected internal ultraLabelDiseño IdentiSena;
        protected internal ultraLabelDiseño NombreSena;

        protected internal ultraLabelDiseño IdentiCesant;
        protected internal ultraLabelDiseño NombreCesant;

        protected internal ultraLabelDiseño IdentiCaja;
        protected internal ultraLabelDiseño NombreCaja;

        protected internal ultraLabelDiseño IdentiPension;
        protected internal ultraLabelDiseño NombrePension;

        protected internal ultraLabelDiseño IdentiArp;
        protected internal ultraLabelDiseño NombreArp;

        protected internal ultraLabelDiseño lblIdentiCaja;
        protected internal ultraLabelDiseño lblNombreCaja;

        protected internal ultraLabelDiseño lblIdentiPension;
        protected internal ultraLabelDiseño lblNombrePension;

        protected internal ultraLabelDiseño lblIdentiArp;
        protected internal ultraLabelDiseño lblNombreArp;

        protected internal ultraLabelDiseño lblIdentiEps;
        protected internal ultraLabelDiseño lblNombreEps;

        protected internal ultraLabelDiseño lblNomTipoContrato;
        protected internal ultraLabelDiseño lblNomPlantilla;

        protected internal ultraLabelDiseño lblNomGrupo;
        protected internal ultraLabelDiseño lblNomCentroCosto;
        protected internal ultraLabelDiseño lblEmpresaNombre;

        protected internal ultraLabelDiseño lblIdentiIcbf;
        protected internal ultraLabelDiseño lblNombreIcbf;

        protected internal ultraLabelDiseño lblIdentiSena;
        protected internal ultraLabelDiseño lblNombreSena;

        protected internal ultraLabelDiseño lblIdentiCesant;
        protected internal ultraLabelDiseño lblNombreCesant;
        /// <summary>
        /// Starts as an empty list, but the constructor replaces it with the caller's list
        /// reference. Changes the caller later makes to that list therefore show up here, while
        /// NumCont keeps the ids joined at construction time.
        /// </summary>
        private List<int> contractIds = new List<int>();
        #endregion

        #region Constructor

        public ReportPreviewCertif(
            List<int> idsCont, int tipoPlan, 
            Dictionary<int, string> _paramsDocs, 
            LicenceInfoUI _licenceCurrent, string _FormatoDecimales, ILansazoService _context)
            : base( tipoPlan, _paramsDocs, _licenceCurrent, _FormatoDecimales, _context)
        {
            // Runs after the base constructor has finished and before the document kind and
            // contract ids are assigned.
            this.Initialize();

            // Marks this page as a certificate document, the same kind FillCombos uses to request
            // templates.
            _idDocumento = EntityTypes.PlantillaCertifLaboral;
            // Joins the ids with commas, so [12, 45, 7] becomes "12,45,7" and an empty list gives
            // an empty string. A null idsCont makes string.Join throw ArgumentNullException before
            // contractIds is set.
            NumCont = string.Join(",", idsCont);
            contractIds = idsCont;
            
        }
        #region Métodos

        public override void FillCombos()
        {
            // Templates of the certificate kind are asked for and cached in _plant so the combo and later
            // lookups share the same list.
            _plant = Context.GetPlantillaUIs(EntityTypes.PlantillaCertifLaboral).ToList();
            // Binds the cached template list to the PlantillasDocs combo through the report
            // helper.
            this.ReportHelper.FillCombo<PlantillasUI>(PlantillasDocs, _plant);
        }
        /// <summary>
        /// Loads data for whichever template id is in _idplantilla when the call is made, so a
        /// template should already be chosen.
        /// </summary>
        protected internal override void LoadRecords()
        {
            this.ReportHelper.CargarFuentesCertif(_idplantilla);
            // Uses the local clock and the current culture's long date pattern, so the printed
            // date's wording follows the machine's regional settings.
            FechaActual.Text = DateTime.Now.ToLongDateString();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Sends content-update events from the template controls to the base handler, which does
        /// the real work.
        /// </summary>
        private void HandleGeneralEvent(object sender, EventArgs e)
        {
            base.UltraPlantillasDigitada_actualizarContenido(sender, e);
        }

        /// <summary>
        /// Mouse move, down and up are each forwarded to the matching base button handler, and no
        /// extra logic is added here.
        /// </summary>
        private void HandleFirstMouseEvent(object sender, MouseEventArgs e)
        {
            base.ultraButton_MouseMove(sender, e);
        }

        private void HandleSecondMouseEvent(object sender, MouseEventArgs e)
        {
            base.ultraButton_MouseDown(sender, e);
        }

        private void HandleThirdMouseEvent(object sender, MouseEventArgs e)
        {
            base.ultraButton_MouseUp(sender, e);
        }
        #endregion
        #endregion
        /// <summary>
        /// Standard dispose pattern: managed components are released only on an explicit dispose,
        /// and the base class always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
