/*
 * Lazily loads and caches data used to validate an electronic invoice header: inventory movements,
 * shipment type, company info, the header view and the header itself. Each getter returns its
 * instance field when that field is non-null. Otherwise it runs a loader on the thread pool with
 * Task.Run, stores the result in the field and returns it. Only null counts as not loaded, so a
 * loader that returns null runs again on the next call. The company lookup reads
 * this.Encabezado.IdEmpresa, so Encabezado must be set first, for example by Get_Encabezado,
 * before GetInfoEmpresa loads.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;

    using Lansazo.DataAccess;
    using Lansazo.DataAccess.Datatypes;
    using Lansazo.DataAccess.FactElect;
    using Lansazo.DataAccess.FactElect.Retrieve;
    using Lansazo.General;
    using Lansazo.Utilities.Tools;
    
    public partial class ValidationManager
    {
        private async Task<List<GetMovimientosFactElec_Result>> GetMovimientosInventarios()
        {
            List<GetMovimientosFactElec_Result> ListMov;

            if (this.MovimientosInventarios != null)
            {
                ListMov = this.MovimientosInventarios;
            }
            else
            {
                // The first call loads the movement list with GetElectronicMovements away from the
                // calling thread; later calls return the same list instance.
                ListMov = await Task.Run<List<GetMovimientosFactElec_Result>>(GetElectronicMovements);

                this.MovimientosInventarios = ListMov;
            }

            return ListMov;

        } //FIN GetMovimientosInventarios

        //--------------------------------------------------------------------------------

        private async Task<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio> GetTipoEnvio()
        {
            Lansazo.DataAccess.FacturacionElectronica_TipoEnvio TipoEnvio;

            if (this.TipoEnvio != null)
            {
                TipoEnvio = this.TipoEnvio;
            }
            else
            {
                // GetShipmentType supplies the value, and storing it in this.TipoEnvio makes later
                // calls skip the load.
                TipoEnvio =
                    await Task.Run<FacturacionElectronica_TipoEnvio>(GetShipmentType);

                this.TipoEnvio = TipoEnvio;
            }

            return TipoEnvio;
        }
		//--------------------------------------------------------------------------------

        private async Task<Empresas> GetInfoEmpresa()
        {
            Empresas empresa;
            Common common;

            if (this.InfoSistema != null)
            {
                empresa = this.InfoSistema;
            }
            else
            {
                // The context is created before the task and captured by the lambda. The lambda
                // takes the first company whose key matches the header's IdEmpresa, and
                // FirstOrDefault gives null when none matches, which leaves the cache empty.
                common = Ef_Context(false);

                empresa = await Task.Run(() =>
                {
                    // obtiene la data de la empresa
                    return common.Get<Empresas>(new[] { this.Encabezado.IdEmpresa }).FirstOrDefault();
                });

                this.InfoSistema = empresa;
            }

            return empresa;

        } //FIN  GetInfoEmpresa

        //--------------------------------------------------------------------------------

        private async Task<VEncabezadoFactElectronica> Get_VEncabezadoFactElec()
        {
            VEncabezadoFactElectronica vEncabezado;

            if (this.EncabezadoVista != null)
            {
                vEncabezado = this.EncabezadoVista;
            }
            else
            {
                Ef_Context(false);

                // GetInvoiceHeaderView produces the header view, which is cached in
                // EncabezadoVista.
                vEncabezado = await Task.Run<VEncabezadoFactElectronica>(GetInvoiceHeaderView);

                this.EncabezadoVista = vEncabezado;
            }

            return vEncabezado;
        }

        //--------------------------------------------------------------------------------

        private async Task<Encabezados> Get_Encabezado()
        {
            Encabezados encab;
            FactElect_Retrieve factelect = new FactElect_Retrieve();

            if (this.Encabezado != null)
            {
                encab = this.Encabezado;
            }
            else
            {
                // Loads the header using the id held in _vldCol and the connection in VgConexion.
                // GetInfoEmpresa later reads the cached header's IdEmpresa for its company lookup.
                encab = await Task.Run<Encabezados>(() => factelect.Encabezados_get_byId_GW(this._vldCol.IdEncabezado, this.VgConexion));
                this.Encabezado = encab;
            }

            return encab;
        }

        //--------------------------------------------------------------------------------


    } //FIN ValidationManager

} //FIN namespace Lansazo.WcfService
