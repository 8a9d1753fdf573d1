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
    // Out of the build: it overrides cargarFuentes of ReportPreviewDocs.LoadRecords, which
    // stays out in ReportPreviewDocs.cargarFuentes.cs (its operations' only back end hides its strings).
    public partial class ReportPreviewCertif : ReportPreviewDocs
    {
        protected internal override bool cargarFuentes()
        {
            // Distinct drops repeated ids so each contract is fetched and shown once, e.g. 4, 9, 4
            // becomes 4, 9. An empty list yields an empty array and the query gets no ids.
            var busc =contractIds.Select(x => x).Distinct().ToArray();

            // One call fetches the contract rows for all selected ids; whatever comes back becomes
            // the header source the labels read from.
            IEnumerable<VNominaContratos> _busqueda =Context.VNominaContratosGet(busc);
            bsReporteEncabezado.DataSource = _busqueda;

            // This always reports success; a failing service call surfaces as an exception rather
            // than as false.
            return true;
        }
    }
}
