/*
 * Exposes asynchronous wrappers that run lookup-code methods on the thread pool, loads the
 * electronic-invoice header and general header concurrently, and rebuilds the balance/cross list
 * before saving it. The nullable lookups read EncabezadoFE, so they depend on
 * ValidarValoresDeEncabezado having assigned it. ValidarSaldoYCrucesDeDocumentos fetches four data
 * sets in parallel, edits the balance list per abonado and passes the result to
 * ActualizarSaldoCruceFE.
 */
using Lansazo.BusinessEntity;
using Lansazo.BusinessEntity.Mappers;
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica;
using Lansazo.General;
using Lansazo.Utilidades.Constantes;
using SAT_Factura_Electronica_WcfService;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading.Tasks;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        public async Task<int> LiberarIntentos()
        {
            return await Task.Run<int>(GetFirstTipoIdentCode);
        }

        public async Task<Nullable<int>> VerifyXMLPareado()
        {
            return await Task.Run<Nullable<int>>(GetTipoOperacionCode);
        }

        public async Task<Nullable<int>> InvalidosCancelados()
        {
            // When the header has no city, no lookup is started and null is returned directly.
            if (EncabezadoFE.Ciudad != null)
            {
                return await Task.Run<Nullable<int>>(GetCiudadCode);
            }
            else
                return null;
        }

        public async Task<Nullable<int>> Pendientes()
        {
            if (EncabezadoFE.Pais != null)
            {
                return await Task.Run<Nullable<int>>(GetPaisCode);
            }
            else
                return null;
        }

        public async Task<Nullable<int>> ValidateLibres()
        {
            if (EncabezadoFE.Moneda != null)
            {
                return await Task.Run<Nullable<int>>(GetMonedaCode);
            }
            else
                return null;
        }

        public async Task ValidarValoresDeEncabezado()
        {
            Task<VEncabezadoFactElectronica> task1 = CreateGetEncabezadoFacturacionElectronicaAsync();
            Task<Encabezados> task2 = GetEncabezado();
            // Both fetches run at the same time; the awaits below only unwrap results that are
            // already complete.
            await Task.WhenAll(task1, task2);

            EncabezadoFE = await task1;
            Encabezado = await task2;
        }

        public async Task ValidarSaldoYCrucesDeDocumentos()
        {
            Task<Dictionary<string, string>> task1 = GetConfiguracionFE();
            Task<List<VEncabezadosCont>> task2 = GetSaldosCruces();
            Task<List<VResponsabFiscalFactElectronica>> task3 = GetVPersonaResponsabFiscal();
            Task<List<VIdAbonaCruces>> task4 = GetFacturasAbo();

            await Task.WhenAll(task1, task2, task3, task4);

            //Se valida si  cada documento filtrado por abonado, es factura su saldo es 0 o su fecha de vencimiento es menor a la fecha actual
            List<VEncabezadosCont> saldoCruces = await task2;
            List<VResponsabFiscalFactElectronica> responsableFiscal = await task3;
            List<VIdAbonaCruces> idAbo = await task4;
            // Distinct means each abonado is handled once, and only its first reference document
            // is used.
            foreach (Int32 ab in idAbo.Select(a => a.IdAbonado).Distinct().ToList())
            {
                if (responsableFiscal.Any(p => p.Id == ab) == true)
                {
                    // FirstOrDefault yields 0 when the abonado's reference document is 0, and that
                    // case skips the validations below.
                    int iddocumento = task4.Result.Where(p => p.IdAbonado == ab).Select(p => p.IdDocumentoReferencia).FirstOrDefault();
                    task2.Result.RemoveAll(p => p.IdDocumento == iddocumento);
                    // Example: abonado 5 referencing document 10 drops rows with IdDocumento 10
                    // and rows referencing 10, then adds {10, "0"} if both checks pass.
                    if (iddocumento != 0)
                        if (ValidarSaldoEncabezado(ab, saldoCruces) && ValidarCrucesCumpla(ab, saldoCruces))
                        {
                            // Both branches drop rows referencing the document and add one marker
                            // row: CrucesFactElec "0" when both checks pass, "1" when one fails.
                            task2.Result.RemoveAll(p => p.IdDocumentoReferencia == iddocumento);
                            task2.Result.Add(new VEncabezadosCont { IdDocumento = iddocumento, CrucesFactElec = "0" });
                        }
                        else
                        {
                            task2.Result.RemoveAll(p => p.IdDocumentoReferencia == iddocumento);
                            task2.Result.Add(new VEncabezadosCont { IdDocumento = iddocumento, CrucesFactElec = "1" });
                        }
                }
                else
                {
                    // Abonados without a fiscal-responsibility entry only lose rows referencing
                    // their first document; no marker row is added.
                    task2.Result.RemoveAll(p => p.IdDocumentoReferencia == task4.Result.Where(c => c.IdAbonado == ab).Select(c => c.IdDocumentoReferencia).FirstOrDefault());
                }
            }



            // The update runs only when rows remain after the filtering.
            if (saldoCruces.Any())
            {
                ActualizarSaldoCruceFE(await task1, saldoCruces);
            }
        }
    }
}
