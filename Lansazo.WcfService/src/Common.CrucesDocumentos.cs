/*
 * Wraps stored procedures and a view query behind the MainEntities and MainEntitiesViews contexts
 * for movement headers and their cruces. Each method opens its own context in a using block, so no
 * state is shared between calls and they can run in any order. Procedure results come back through
 * ObjectParameter outputs, which are read after the call, and a DBNull output counts as no result.
 * Failures surface differently per method: a false return, a thrown exception, a null list, or an
 * exception left to the caller.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Task = System.Threading.Tasks.Task;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns true when the procedure put any value in its exito output, zero included; only a
        /// DBNull output gives false. Exceptions from the call are not caught here.
        /// </summary>
        public bool ExcluirCruce(int idEncabMov)
        {
            bool res = false;

            using (var ctx = new MainEntities())
            {
                try
                {
                    var spResult = new System.Data.Entity.Core.Objects.ObjectParameter("exito", typeof(int));
                    ctx.ExcluirCruce(idEncabMov, spResult);
                    if (spResult.Value != DBNull.Value)
                        res = true;
                    else
                        res = false;
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }
            }

            return res;
        }

        /// <summary>
        /// When the codigo output is 0 it returns ebNoValidado, with IdRta 0 and no validation
        /// error. Otherwise it returns a response with IdRta 1, ErrorValidacion true and the error
        /// output as Mensaje.
        /// </summary>
        public EntidadBaseUI CrucesDocumentosDeleteALL(int idEncabMov)
        {
            var ebNoValidado = new EntidadBaseUI();
            ebNoValidado.IdRta = 0;
            ebNoValidado.ErrorValidacion = false;
            var response = new EntidadBaseUI();

            using (var ctx = new MainEntities())
            {
                try
                {
                    var spResult = new System.Data.Entity.Core.Objects.ObjectParameter("exito", typeof(int));
                    var outPut = new System.Data.Entity.Core.Objects.ObjectParameter("error", typeof(string));
                    var cancelValidation = new System.Data.Entity.Core.Objects.ObjectParameter("codigo", typeof(int));
                    ctx.CrucesDocumentosDeleteALL(idEncabMov, GetUsuarioAplicacion(), spResult, outPut, cancelValidation);
                    // A DBNull exito output means the procedure gave no answer, so this throws
                    // instead of returning a result.
                    if (spResult.Value != DBNull.Value)
                    {
                        // For example, codigo 0 gives IdRta 0 with no message, while codigo 3
                        // gives IdRta 1 with the procedure's error text.
                        if (Convert.ToInt32(cancelValidation.Value) == 0)
                        {
                            response.IdRta = ebNoValidado.IdRta;
                            response.ErrorValidacion = ebNoValidado.ErrorValidacion;
                            return ebNoValidado;
                        }
                        else
                        {
                            response.IdRta = 1;
                            response.Mensaje = outPut.Value.ToString();
                            response.ErrorValidacion = true;
                            return response;
                        }
                    }
                    else
                        throw new Exception("No hay respuesta del procesamiento.");
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }
            }
        }

        /// <summary>
        /// Attaches the changed graph with ApplyChanges and saves it, returning true only if at
        /// least one row was written. Save errors return false, but an exception from ApplyChanges
        /// escapes because it runs before the try.
        /// </summary>
        public bool MovCrucesSaveChanges(Encabezados_Mov_Cruces cruc)
        {
            using (var ctx = new MainEntities())
            {
                ctx.ApplyChanges(cruc);
                try
                {
                    if (ctx.SaveChanges() > 0)
                        return true;
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the sumExist output of the procedure as a double, or 0 when that output is
        /// DBNull.
        /// </summary>
        public double GetExistenciasPorProducto(string fechaCorte, int idInventario, int? idLote, string serial,
            int idBodega, int idEncabMov, string tipo)
        {
            decimal existencia = 0m;
            using (var ctx = new MainEntities())
            {
                var spResult = new System.Data.Entity.Core.Objects.ObjectParameter("sumExist", typeof(decimal));

                spResult.Value = 0m;
                // An idLote of 0 is sent as null, so 0 and null mean the same to the procedure.
                ctx.GetExistenciasPorProducto(
                    fechaCorte,
                    idInventario,
                    (idLote == 0 ? null : idLote),
                    serial,
                    idBodega,
                    idEncabMov,
                    tipo,
                    spResult);


                if (spResult.Value != DBNull.Value)
                {
                    if (Convert.ToDecimal(spResult.Value) != 0)
                        existencia = Convert.ToDecimal(spResult.Value);
                }
            }

            // The decimal-to-double conversion can lose precision on values with many significant
            // digits.
            return Convert.ToDouble(existencia);
        }

        /// <summary>
        /// Keeps only view rows whose two movement ids are both in idMovs and differ, so a list
        /// with a single id yields no rows. On any error it logs and returns null, not an empty
        /// list.
        /// </summary>
        public IEnumerable<VCruces_Origen> VCrucesOrigenGet(List<int> idMovs)
        {
            List<VCruces_Origen> result = new List<VCruces_Origen>();

            using (var ctx = new MainEntitiesViews())
            {
                try
                {
                    Log.InfoFormat("VCrucesOrigenGet inicio");
                    // The command timeout is in seconds and applies to the query below.
                    ctx.Database.CommandTimeout = 960;

                    // For example, idMovs {5, 7} matches a row pairing 5 with 7, but not one
                    // pairing 5 with 5 or 5 with 9.
                    result = ctx.VCruces_Origen.Where(a =>
                        idMovs.Contains(a.IdEncabMov1) && idMovs.Contains(a.IdEncabMov2) &&
                        a.IdEncabMov1 != a.IdEncabMov2).ToList();

                    Log.InfoFormat("VCrucesOrigenGet fin");
                    return result;
                }
                catch (Exception e)
                {
                    Log.ErrorFormat("VCrucesOrigenGet error" + e.ToString());
                    return null;
                }
                finally
                {
                    if (ctx != null)
                        ctx.Dispose();
                }
            }
        }
        public List<GetDocsSinCruzar_Result> GetDocsSinCruzar(string docs, int? NumDoc, string fechaCorte, bool esCruzado)
        {
            using (var ctx = new MainEntities())
            {
                ctx.Database.CommandTimeout = 960;

                // ToList runs inside the using block so the rows are read before the context is
                // disposed; a deferred result would otherwise read from a closed context.
                return ctx.GetDocsSinCruzar(docs, NumDoc, fechaCorte, esCruzado).ToList();
            }
        }
    }
}
