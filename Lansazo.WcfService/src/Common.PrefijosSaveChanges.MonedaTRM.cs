/*
 * Validates and saves prefix and currency-rate (TRM) records, and builds currency lists for combo
 * boxes. Each SaveChanges method starts from an empty, non-error ModificacionUI_V2. When
 * ValidarSeguridad returns true, it runs its private Validate method. It then applies the incoming
 * entity to a new MainEntities context and saves it. Validation returns early for deleted records,
 * checks required fields, and, for added records only, asks a lookup whether the key already
 * exists. Each method opens and disposes its own context, so calls share no state.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Net;

using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Collections;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Reflection.Emit;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region --------------- Listado --------------

        /// <summary>
        /// Valida un prefijo antes de guardar sus cambios
        /// </summary>
        /// <param name="prefijo"></param>
        /// <returns></returns>
        private ModificacionUI_V2 ValidatePrefijos(Prefijos prefijo)
        {
            ModificacionUI_V2 rsUI = new ModificacionUI_V2();
            rsUI.pvrError = false;
            rsUI.pvrErrorDetalle = string.Empty;

            // The entity's own Estado drives validation: a deleted record skips every check, so
            // empty fields never block a delete.
            int iEstado = (int)prefijo.Estado;

            if (iEstado == (int)EntityStateLocal.Deleted)
            {
                return rsUI;
            }

            if (string.IsNullOrEmpty(prefijo.Prefijo))
            {
                rsUI.pvrError = true;
                rsUI.pvrErrorDetalle = Mensajes.CodigoRequerido;
                return rsUI;
            }

            if (string.IsNullOrEmpty(prefijo.Descripcion))
            {
                rsUI.pvrError = true;
                rsUI.pvrErrorDetalle = Mensajes.DescripcionRequerida;
                return rsUI;
            }

            // The duplicate lookup runs only for new records, so a Modified record is not reported
            // as a duplicate of its own stored row.
            if (iEstado == (int)EntityStateLocal.Added)
            {
                if (this.Prefijos_Duplicado(prefijo.Prefijo))
                {
                    rsUI.pvrError = true;
                    rsUI.pvrErrorDetalle = Mensajes.EntidadDuplicada;
                }
            }

            return rsUI;
        }

        /// <summary>
        /// Guarda los cambios de un prefijo
        /// </summary>
        /// <param name="prefijo"></param>
        /// <returns></returns>
        public ModificacionUI_V2 PrefijosSaveChanges(Prefijos prefijo)
        {
            ModificacionUI_V2 retorno;
            try
            {
                retorno = new ModificacionUI_V2();

                retorno.pvrError = false;
                retorno.pvrErrorDetalle = string.Empty;

                // Validation runs only when ValidarSeguridad returns true; otherwise control goes
                // straight to the save with the initial non-error response.
                if (this.ValidarSeguridad() == true)
                {
                    var requestResult = this.ValidatePrefijos(prefijo);

                    if (requestResult.pvrError == true)
                    {
                        retorno = requestResult;
                        return retorno;
                    }
                }

                // A fresh context is created for each call, so no entity tracked by an earlier
                // request takes part in this save.
                using (var entities = new MainEntities())
                {
                    entities.ApplyChanges(prefijo);

                    // SaveChanges returns the number of rows written. Zero replaces the response
                    // with the not-updated message; otherwise the initial non-error response is
                    // returned unchanged.
                    if (entities.SaveChanges() < 1)
                    {
                        retorno = UIResponseRsult.SetResponse(HttpStatusCode.OK, Mensajes.EntidadNoActualizada);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.EscribirArchivo(eventos.ERRORES, "Common/PrefijosSaveChanges", "Se produjó un error no controlado: " + ex.GetMensaje(), ex.GetTrace());

                // A message produced by ProcesarExceptionLINQ is preferred; when it is null or
                // empty, the plain exception message is used instead.
                var sQueryError = this.ProcesarExceptionLINQ(ex);

                var sFlag = string.IsNullOrEmpty(sQueryError) == false ? sQueryError : ex.GetMensaje();

                retorno = UIResponseRsult.SetResponse(HttpStatusCode.OK, sFlag);
            }

            return retorno;
        }

        #endregion

        #region ------------- Monedas ------------

        public IEnumerable<EntidadBaseUI> MonedasFillsCombos()
        {
            using (var entities = new MainEntities())
            {
                var collMonedas = entities.Monedas;

                var queryMonedas_Entidades = collMonedas
                    .Select(item => new EntidadBaseUI
                    {
                        Codigo = item.IdMoneda,
                        Descripcion = item.NomMoneda1,
                        VActiva = item.EsActivo
                    });

                // ToList runs the query before the using block disposes the context, because a
                // deferred query enumerated after disposal would fail.
                return queryMonedas_Entidades.ToList();
            }
        }

        /// <summary>
        /// Devuelve las monedas cuyos ids se especifican
        /// </summary>
        /// <returns></returns>
        public IEnumerable<EntidadBaseUI> MonedasFillsCombosById(int[] idMonedas)
        {
            using (MainEntities entities = new MainEntities())
            {
                var collMonedas = entities.Monedas;
                var monedasIds = idMonedas;
                // Contains limits the result to the requested ids. Ids with no matching row are
                // simply absent. VActiva is set to false for every item here, unlike
                // MonedasFillsCombos, which copies EsActivo.
                var queryMonedas_Entidades = collMonedas
                    .Where(item => monedasIds.Contains(item.IdMoneda))
                    .Select(item => new EntidadBaseUI
                    {
                        Codigo = item.IdMoneda,
                        Descripcion = item.NomMoneda1,
                        VActiva = false
                    });

                return queryMonedas_Entidades.ToList();
            }
        }



        /// <summary>
        /// Devuelve la TRM registrada para la moneda en la fecha especificada, o cero si no existe
        /// </summary>
        /// <param name="idMoneda"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public decimal Moneda_TRMDuplicado(int idMoneda, DateTime fecha)
        {
            decimal dRetorno = default(decimal);

            using (var entities = new MainEntities())
            {
                // ToList loads every Monedas_TRM row, so the currency and date match runs in
                // memory. The dates must be exactly equal as DateTime values, so a stored date
                // with a different time part does not match.
                var consultaResult = entities.Monedas_TRM
                    .Select(item => item)
                    .ToList()
                    .Where(item => item.CFecha == fecha && item.IdMoneda == idMoneda);

                // When several rows match, the first one's TRM is returned. With no match the
                // default zero stays, e.g. idMoneda 2 with no rate on that date returns 0.
                if (consultaResult.Count() > 0)
                {
                    dRetorno = Convert.ToDecimal(consultaResult.First().TRM);
                }
            }

            return dRetorno;
        }

        /// <summary>
        /// Valida una TRM antes de guardar sus cambios
        /// </summary>
        /// <param name="monedaTRM"></param>
        /// <returns></returns>
        private ModificacionUI_V2 ValidateMonedaTrm(Monedas_TRM monedaTRM)
        {
            ModificacionUI_V2 rsUI = new ModificacionUI_V2();
            rsUI.pvrError = false;
            rsUI.pvrErrorDetalle = string.Empty;

            int iEstado = (int)monedaTRM.Estado;

            if (iEstado == (int)EntityStateLocal.Deleted)
            {
                return rsUI;
            }

            // An IdMoneda of 0 is treated as no currency selected and rejected before the
            // duplicate lookup.
            if (monedaTRM.IdMoneda == 0)
            {
                rsUI.pvrError = true;
                rsUI.pvrErrorDetalle = Mensajes.MonedaRequerida;
                return rsUI;
            }

            if (iEstado == (int)EntityStateLocal.Added)
            {
                // A nonzero result means a rate already exists for this currency and date, so the
                // new record is rejected with the duplicate-TRM message.
                if (this.Moneda_TRMDuplicado(monedaTRM.IdMoneda, monedaTRM.CFecha) != decimal.Zero)
                {
                    rsUI.pvrError = true;
                    rsUI.pvrErrorDetalle = Mensajes.TRMDuplicada;
                }
            }

            return rsUI;
        }

        /// <summary>
        /// Guarda los cambios de una TRM
        /// </summary>
        /// <param name="monedaTRM"></param>
        /// <returns></returns>
        public ModificacionUI_V2 Moneda_TRMSaveChanges(Monedas_TRM monedaTRM)
        {
            ModificacionUI_V2 retorno;
            try
            {
                retorno = new ModificacionUI_V2();

                retorno.pvrError = false;
                retorno.pvrErrorDetalle = string.Empty;

                // Same flow as PrefijosSaveChanges: ValidateMonedaTrm is consulted only when
                // ValidarSeguridad returns true.
                if (this.ValidarSeguridad() == true)
                {
                    var requestResult = this.ValidateMonedaTrm(monedaTRM);

                    if (requestResult.pvrError == true)
                    {
                        retorno = requestResult;
                        return retorno;
                    }
                }

                using (var entities = new MainEntities())
                {
                    entities.ApplyChanges(monedaTRM);

                    // Zero rows written yields the not-updated message; any positive count keeps
                    // the initial non-error response.
                    if (entities.SaveChanges() < 1)
                    {
                        retorno = UIResponseRsult.SetResponse(HttpStatusCode.OK, Mensajes.EntidadNoActualizada);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.EscribirArchivo(eventos.ERRORES, "Common/Moneda_TRMSaveChanges", "Se produjó un error no controlado: " + ex.GetMensaje(), ex.GetTrace());

                // As in PrefijosSaveChanges, the message from ProcesarExceptionLINQ wins when it
                // is not empty; otherwise the exception's own message is returned.
                var sQueryError = this.ProcesarExceptionLINQ(ex);

                var sFlag = string.IsNullOrEmpty(sQueryError) == false ? sQueryError : ex.GetMensaje();

                retorno = UIResponseRsult.SetResponse(HttpStatusCode.OK, sFlag);
            }

            return retorno;
        }

        #endregion
    }
}
