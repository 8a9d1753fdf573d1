/*
 * Exposes cash-count closing and opening operations: combo lists of earlier closings and openings,
 * reading and writing closing headers, writing and reading their payment-method lines, and listing
 * the documents for a closing. Both entity kinds are written the same way. A new data-layer entity
 * is filled from the NoRef object, a lambda applies the added, modified or deleted mark, and the
 * context saves it. Optional numeric filters arrive as strings and become nullable ints, null when
 * blank. Every public method wraps its work in a try block that logs and returns null on
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Reflection;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : IZSR_CierreYAperturaArqueoCaja
    {

        public IEnumerable<CombosUI> CierresAnterioresFillsCombos()
        {
            try
            {
                // The context's combo items are returned directly, with no mapping step.
                return GetDbContext(false).Encabezados_Cierres_FillsCombos();
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Common write path for closing headers, where the action chosen by the caller decides
        /// whether the entity is saved as added, modified or deleted. Any exception in mapping,
        /// marking or saving is logged without its message and turns into null.
        /// </summary>
        private EntidadBaseUI SaveEncabezadosCierres(Encabezados_Cierres_NoRef entity, Action<Encabezados_Cierres> accion)
        {

            EntidadBaseUI ent = null;
            try
            {
                Encabezados_Cierres entdb = new Encabezados_Cierres();

                entity.MapEncabezadosCierres_NoRef(entdb);
                accion(entdb);
                ent = GetDbContext(false).EncabezadosCierresSaveChanges(entdb);
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name, ex.Source, ex.StackTrace);
                ent = null;
            }
            return ent;
        }

        public EntidadBaseUI EncabezadosCierresSaveChanges_CREATE(Encabezados_Cierres_NoRef EncCierre)
        {
            try
            {
                return SaveEncabezadosCierres(EncCierre, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI EncabezadosCierresSaveChanges_UPDATE(Encabezados_Cierres_NoRef EncCierre)
        {
            try
            {
                return SaveEncabezadosCierres(EncCierre, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI EncabezadosCierresSaveChanges_DELETE(Encabezados_Cierres_NoRef EncCierre)
        {
            try
            {
                return SaveEncabezadosCierres(EncCierre, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Encabezados_Cierres_NoRef> EncabezadosCierresGet(string ids)
        {
            try
            {
                Common dc = GetDbContext(false);

                int[] idss = null;

                // The id list uses the same format as elsewhere: pieces separated by the letter t,
                // so "5t9" asks for ids 5 and 9. Blank input passes null on to the context.
                if (!String.IsNullOrWhiteSpace(ids))
                {
                    idss = ids.Split(new char[] { 't' }).Select(int.Parse).ToArray();
                }

                // This Select is deferred, so entities are mapped to NoRef only when the caller
                // enumerates, after the try block has been left.
                return dc.EncabezadosCierresGet(idss).Select(x => x.GetEncabezadosCierres_NoRef());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name, ex.Source, ex.StackTrace);
                return null;
            }
        }


        /// <summary>
        /// Write path for the payment-method lines of a closing, built like the header path. It
        /// maps into a new entity, applies the mark and saves through the context, giving null on
        /// any exception.
        /// </summary>
        private EntidadBaseUI SaveEncabezadosCierresFormasPago(Encabezados_Cierres_FormasPago_NoRef entity, Action<Encabezados_Cierres_FormasPago> accion)
        {

            EntidadBaseUI ent = null;
            try
            {
                Encabezados_Cierres_FormasPago entdb = new Encabezados_Cierres_FormasPago();

                entity.MapCierresFormasPago_NoRef(entdb);
                accion(entdb);
                ent = GetDbContext(false).CierresFormasPagoSaveChanges(entdb);
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name, ex.Source, ex.StackTrace);
                ent = null;
            }
            return ent;
        }
        public EntidadBaseUI CierresFormasPagoSaveChanges_CREATE(Encabezados_Cierres_FormasPago_NoRef ConMov)
        {
            try
            {
                return SaveEncabezadosCierresFormasPago(ConMov, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI CierresFormasPagoSaveChanges_UPDATE(Encabezados_Cierres_FormasPago_NoRef ConMov)
        {
            try
            {
                return SaveEncabezadosCierresFormasPago(ConMov, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI CierresFormasPagoSaveChanges_DELETE(Encabezados_Cierres_FormasPago_NoRef ConMov)
        {
            try
            {
                return SaveEncabezadosCierresFormasPago(ConMov, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Encabezados_Cierres_FormasPago_NoRef> FormasPagoCierresGetByApertura(int idCierre)
        {
            try
            {
                Common dc = GetDbContext(false);

                // The id is forwarded unchanged, and the returned sequence is mapped lazily, so
                // conversion happens when the caller enumerates.
                IEnumerable<Encabezados_Cierres_FormasPago> formaspagos = dc.FormasPagoCierresGetByApertura(idCierre);

                return formaspagos.Select(x => x.GetCierresFormasPago_NoRef());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name, ex.Source, ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// docs and fechaFin go to the context unchanged, and only the two id strings are parsed
        /// here.
        /// </summary>
        public List<GetDocumentosCierre_Result_NoRef> GetDocumentosCierre(string docs, DateTime fechaFin, string idSucursal, string idVend)
        {
            try
            {
                // A blank idSucursal or idVend becomes a null filter, and a value such as "12"
                // becomes 12. A non-numeric value makes Convert.ToInt32 throw, so the method logs
                // and returns null.
                int? idsuc = null;

                if (!String.IsNullOrWhiteSpace(idSucursal))
                    idsuc = Convert.ToInt32(idSucursal);

                int? idvend = null;

                if (!String.IsNullOrWhiteSpace(idVend))
                    idvend = Convert.ToInt32(idVend);

                List<GetDocumentosCierre_Result> dcs = GetDbContext(false).GetDocumentosCierre(docs, fechaFin, idsuc, idvend);

                // ToList maps every row here, so mapping errors are caught by this method's
                // handler.
                return dcs.Select(x => x.GetGetDocumentosCierre_Result_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<CombosUI> AperturasAnterioresFillsCombos(string idCliente)
        {
            try
            {
                // A blank idCliente is sent as null. Otherwise it is converted to int, and a
                // non-numeric value ends in the catch block.
                int? idCli = null;

                if (!String.IsNullOrWhiteSpace(idCliente))
                    idCli = Convert.ToInt32(idCliente);

                return GetDbContext(false).Aperturas_Anteriores_FillsCombos(idCli);
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name + " ==> " + ex.Message, ex.Source, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Encabezados_Cierres_FormasPago_NoRef> FormasPagoAperturaGetByCierre(int idCierre)
        {
            try
            {
                Common dc = GetDbContext(false);

                // This mirrors FormasPagoCierresGetByApertura but calls the context's
                // opening-by-closing query, and the returned sequence is again mapped lazily.
                IEnumerable<Encabezados_Cierres_FormasPago> formaspagos = dc.FormasPagoAperturaGetByCierre(idCierre);

                return formaspagos.Select(x => x.GetCierresFormasPago_NoRef());
            }
            catch (Exception ex)
            {
                Logs.Log(MethodInfo.GetCurrentMethod().Name, ex.Source, ex.StackTrace);
                return null;
            }
        }
    }
}
