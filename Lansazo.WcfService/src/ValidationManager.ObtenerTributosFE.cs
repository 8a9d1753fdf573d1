/*
 * Lazily loads and caches the lookup data used by validation: a header, tax views, per-client
 * taxes, client and third-party fiscal responsibilities and accounting headers. Each method
 * returns its instance field if already set; otherwise it runs the matching synchronous loader on
 * the thread pool with Task.Run, stores the result in that field and returns it, so later calls on
 * the same instance skip the load.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.BusinessEntity;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        #region MetodosPrivados

        private async Task<Encabezados> ObtenerEncabezado()
        {
            // Only a non-null field counts as cached, so a loader that returns null runs again on
            // the next call.
            if (this.encabezado != null) return (this.encabezado);
            // Task.Run keeps the blocking GetHeader call off the caller's thread; the awaited
            // result is written back to the field.
            encabezado = await Task.Run<Encabezados>(this.GetHeader);
            return (encabezado);
        }

        private async Task<List<VTributosFactElectronica>> ObtenerVTributosFE()
        {
            if (this.vTributosFE != null) return (this.vTributosFE);
            vTributosFE = await Task.Run<List<VTributosFactElectronica>>(this.GetTaxView);
            return (vTributosFE);
        }

        private async Task<List<VTributosFactElectronica>> ObtenerVTributosClienteFE()
        {
            if (this.vTributosClienteFE != null) return (this.vTributosClienteFE);
            vTributosClienteFE = await Task.Run<List<VTributosFactElectronica>>(this.GetTributosByCliente);
            return (vTributosClienteFE);
        }

        private async Task<List<VResponsabFiscalFactElectronica>> ObtenerResponsabilidadFiscalFE()
        {
            if (this.respFiscal != null) return (this.respFiscal);
            respFiscal = await Task.Run<List<VResponsabFiscalFactElectronica>>(this.GetResponsabFiscalByCliente);
            return (respFiscal);
        }

        private async Task<List<VEncabezadosCont>> ObtenerEncabezadosCont()
        {
            if (this.encabezadosCont != null) return (this.encabezadosCont);
            encabezadosCont = await Task.Run<List<VEncabezadosCont>>(this.BuildEncabezadosContables);
            return (encabezadosCont);
        }

        private async Task<List<VResponsabFiscalFactElectronica>> ObtenerResponsabilidadFiscalTerceroFE()
        {
            if (this.respFiscalTercero != null) return (this.respFiscalTercero);
            respFiscalTercero = await Task.Run<List<VResponsabFiscalFactElectronica>>(this.GetResponsabFiscalByTercero);
            return (respFiscalTercero);
        }
        #endregion


    }
}
