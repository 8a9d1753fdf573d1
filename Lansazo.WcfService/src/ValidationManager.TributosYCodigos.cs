/*
 * Private helpers of ValidationManager that load lookup data for the document in
 * this.EncabezadoFE, so that field must be set before any of them runs. View queries open a fresh
 * main-views context per call and call ToList inside the using block, so the rows are read before
 * the context is disposed. The other helpers delegate to business-rule classes, each given a new
 * Common(false), and return maps, lists or the first matching id.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.BusinessRules;
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica.Entidades;

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        #region Private methods

        /* VTributosFactElectronica */
        private List<VTributosFactElectronica> GetTributosByCliente()
        {
            using (var ef = DbContextFactory.CreateMainViews())
            {
                // Rows are matched on IdCliente1, not on another client field of the header.
                return ef.VTributosFactElectronica.Where(e => e.IdCliente == this.EncabezadoFE.IdCliente1).ToList();
            }
        }

        /* VResponsabFiscalFactElectronica */
        private List<VResponsabFiscalFactElectronica> GetResponsabFiscalByCliente()
        {
            using (var ef = DbContextFactory.CreateMainViews())
            {
                return ef.VResponsabFiscalFactElectronica.Where(e => e.IdCliente == this.EncabezadoFE.IdCliente1).ToList();
            }
        }

        /* VEncabezadosCont */
        private List<VEncabezadosCont> BuildEncabezadosContables()
        {
            // Application parameter 265 is read as text, with an empty string as the default.
            string stringIdTipoDocumentoContableCausa = FEAppSettings.GetAppParameterValue(new Common(false), 265, "");

            // RemoveEmptyEntries turns "3,,7" into ["3","7"]; an empty parameter gives an empty
            // list, so the query below then matches no rows.
            List<string> ListStringIdTipoDocumentoContableCausa = stringIdTipoDocumentoContableCausa.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // int.Parse tolerates surrounding spaces, so "3, 7" works, but any non-numeric entry
            // throws a FormatException before the database is queried.
            List<int> ListIdGrupoCuenta = ListStringIdTipoDocumentoContableCausa.Select(e => int.Parse(e)).ToList();

            using (var ef = DbContextFactory.CreateMainViews())
            {
                // Both conditions must hold: the row belongs to this header and its IdGrupoCuenta
                // is one of the parsed ids.
                return ef.VEncabezadosCont.Where(e => 
                    e.IdEncab == this.EncabezadoFE.IdEncab && 
                    ListIdGrupoCuenta.Any(y => y == e.IdGrupoCuenta)
                ).ToList();
            }
        }

        /* VResponsabFiscalFactElectronica */
        private List<VResponsabFiscalFactElectronica> GetResponsabFiscalByTercero()
        {
            using (var ef = DbContextFactory.CreateMainViews())
            {
                // This reuses the client responsibilities view, but compares its IdCliente column
                // with the issuer's EmprIdTercero.
                return ef.VResponsabFiscalFactElectronica.Where(e => e.IdCliente == this.EncabezadoFE.EmprIdTercero).ToList();
            }
        }

        /* VIdAbonaCruces */
        private List<VIdAbonaCruces> GetIdAbonaCrucesByEncab()
        {
            using (var ef = DbContextFactory.CreateMainViews())
            {
                return ef.VIdAbonaCruces.Where(e => e.IdEncab == this.EncabezadoFE.IdEncab).ToList();
            }
        }

        /* MapeoParametrosCorreosFE */
        private Dictionary<string, string> GetConfigurationMap()
        {
            return WcfBRTercerosCorreosMediosElectronicos.MapearParametrosCorreosFE(new Common(false), this.EncabezadoFE.IdEmpresa);
        }

        /* MapeoTiposOperacionFE */
        private Dictionary<string, string> GetSecondaryConfigMap()
        {
            return WcfDrpFacturacionElectronica_TiposOperacion.MapearTiposOperacionFE(new Common(false), this.EncabezadoFE.IdCliente1);
        }

        /* EstadosProcesarDocumento */
        private List<FacturacionElectronica_Proveedores_Estados> GetEstadosProveedores()
        {
            // The send type code is passed as text to filter the provider states.
            return WcfBRFacturacionElectronica_Proveedores_Estados.ObtenerLista_WcfPatron1(new Common(false), false, 0, Convert.ToString(this.TipoEnvio.Codigo)).ToList();
        }

        /* IdTipoDocumentosProcesarDocumento */
        private int GetFirstRelatedId()
        {
            return WcfBrFacturacionElectronica_Proveedores_Procesar.ObtenerIdTipoDocumentosProcesarDocumento(new Common(false), this.EncabezadoFE.IdCliente1);
        }

        /* IdClasificacionIdentificador */
        private int GetFirstTipoIdentCode()
        {
            // When no identification type maps, FirstOrDefault yields 0 rather than failing.
            return WcfDrpClientes_TiposIdent.MapearPorPropiedadColumnaDian(new Common(false), false, Convert.ToString(this.EncabezadoFE.IdTipoIdent)).Select(e => e.IdTipoIdent).FirstOrDefault();
        }

        /* IdTipoOperacion */
        private int? GetTipoOperacionCode()
        {
            // The IdEmpresaFac filter runs in memory on the list returned by ListAll. If nothing
            // matches, the result is the default of the Id type.
            return (
                WcfBRFacturacionElectronica_TipoOperacion.ListAll(new Common(false), false, "", Convert.ToString(this.EncabezadoFE.CustomizationId), "", true)
                .Where(e => e.IdEmpresaFac == this.EncabezadoFE.IdEmpresaFac)
                ).Select(e => e.Id).FirstOrDefault();
        }

        /* GetIdCiudadDian */
        private int? GetCiudadCode()
        {
            // int.Parse requires IdCiudad to hold a numeric string; otherwise an exception is
            // thrown here.
            return WcfdbResolFactElectr_Ciudades.ListAll(
                    new Common(false),
                    new[] { int.Parse(this.EncabezadoFE.IdCiudad) }
                ).Select(e => e.IdCiudadLocal).FirstOrDefault();
        }

        private int? GetPaisCode()
        {
            // IdPais is the only filter passed; the other text arguments are empty.
            return WcfBRResolutivosFE_Paises.ListAll(
                new Common(false), 
                false, 
                "", 
                this.EncabezadoFE.IdPais, 
                "", "", "", ""
            ).Select(e => e.Id).FirstOrDefault();
        }

        private int? GetMonedaCode()
        {
            // Only IdMonedaConvenio filters the currencies, and the first matching Id is returned.
            return WcfBrResolutivosFE_Monedas.ListAll(
                new Common(false), 
                false, 
                "", 
                "", 
                this.EncabezadoFE.IdMonedaConvenio
            ).Select(e => e.Id).FirstOrDefault();
        }

        #endregion Private methods
    }
}
