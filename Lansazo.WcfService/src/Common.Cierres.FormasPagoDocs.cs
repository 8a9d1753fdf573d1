/*
 * Serves data about closings, meaning their payment-form rows, their documents and document views,
 * and loads and saves size records. Each method opens its own short-lived context and materialises
 * results with ToList before it is disposed. The two update methods call stored procedures and
 * poll an output parameter. Saving a size optionally runs ValidateTalla, which can query for
 * duplicate codes through InventariosTallasDuplicada in a separate context.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        //Muestra los datos de un cierre
        public IEnumerable<Encabezados_Cierres_FormasPago> FormasPagoCierresGetByApertura(int idCierre)
        {

            // ToList runs the query while the context is still open; returning the unexecuted
            // query would fail once the using block disposes the context.
            using (MainEntities db = new MainEntities())
            {
                // Only rows whose IdTipo is 5 are returned; FormasPagoAperturaGetByCierre uses the
                // same table with IdTipo 0.
                return db.Encabezados_Cierres_FormasPago
                    .Where(c => c.IdEncabCierre == idCierre && c.IdTipo == 5).ToList();
            }
        }

        //Muestra los datos de un cierre
        public List<GetDocumentosCierre_Result> GetDocumentosCierre(string docs, DateTime fechaFin, int? idSucursal, int? idVend)
        {
            using (MainEntities db = new MainEntities())
            {
                // The stored procedure's rows are copied to a list before the context closes, so
                // callers get a detached list.
                return db.GetDocumentosCierre(docs, fechaFin, idSucursal, idVend).ToList();
            }
        }

        //Muestra los datos de un cierre por cierre
        public IEnumerable<Encabezados_Cierres_FormasPago> FormasPagoAperturaGetByCierre(int idCierre)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Encabezados_Cierres_FormasPago
                    .Where(c => c.IdEncabCierre == idCierre && c.IdTipo == 0).ToList();
            }
        }

        //Actualiza los documentos de un cierre
        public bool CierresDocsUpdate(string IdEncabs, int IdCierre)
        {
            // The outer loop body runs once, because Insertar becomes true as soon as the inner
            // loop ends, so the method returns true whenever it returns.
            bool Insertar = false;
            while (!Insertar)
            {
                using (MainEntities db = new MainEntities())
                {
                    var ID_CALC = new ObjectParameter("ID_CALC", typeof(int));

                    // The procedure is called again every 1000 ms until IsNull on the ID_CALC
                    // output parameter returns false; there is no retry limit or timeout.
                    while (true)
                    {
                        db.CierresDocsUpdate(IdEncabs, IdCierre, ID_CALC);

                        if (!ID_CALC.IsNull())
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep((1000 * 1) * 1);
                    }

                    Insertar = true;
                }
            }
            return Insertar;
        }

        public IEnumerable<VCierresDocs> CierresDocsGet(int idCierre)
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                // The procedure runs first, and the view is read in the same context only after it
                // completes. CierresDocsContGet repeats the same call before reading its own view.
                db.Database.ExecuteSqlCommand("GetCierresDocsCierre @idCierre", new SqlParameter("idCierre", idCierre));
                return db.VCierresDocs.Where(c => c.IdEncabCierre == idCierre).ToList();
            }
        }

        public IEnumerable<VCierresDocsCont> CierresDocsContGet(int idCierre)
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                db.Database.ExecuteSqlCommand("GetCierresDocsCierre @idCierre", new SqlParameter("idCierre", idCierre));
                return db.VCierresDocsCont.Where(c => c.IdEncabCierre == idCierre).ToList();
            }
        }

        //Elimina todos el detalle de totales de un cierre
        public bool EncabezadosCierresDeleteAll(int idEncabCierre)
        {
            bool Eliminar = false;
            // Same pattern as CierresDocsUpdate: a single pass, polling EncabezadosCierreDeleteALL
            // once a second until ID_CALC has a value, then returning true.
            while (!Eliminar)
            {
                using (MainEntities db = new MainEntities())
                {

                    var ID_CALC = new ObjectParameter("ID_CALC", typeof(int));

                    while (true)
                    {
                        db.EncabezadosCierreDeleteALL(idEncabCierre, ID_CALC);

                        if (!ID_CALC.IsNull())
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep((1000 * 1) * 1);
                    }

                    Eliminar = true;
                }
            }
            return Eliminar;
        }

        //Carga las tallas de un inventario
        public IEnumerable<Inventarios_Colores_Tallas> InventariosTallasGet(int[] ids)
        {
            using (MainEntities db = new MainEntities())
            {
                // Contains is translated into a set filter on IdTalla. An empty array matches no
                // rows and yields an empty list.
                return db.Inventarios_Colores_Tallas.Where(Q => ids.Contains(Q.IdTalla)).ToList();
            }
        }

        //Valida los datos
        private ModificacionUI_V2 ValidateTalla(Inventarios_Colores_Tallas talla)
        {
            ModificacionUI_V2 ret = new ModificacionUI_V2();
            ret.Return = PosReturn.Accepted;
            ret.Message = "";

            // Rows marked for deletion skip every check and are accepted.
            if (talla.EntityState == EntityStateLocal.Deleted)
            {
                return ret;
            }

            // Checks stop at the first failure. For example, an Added size with an empty code and
            // an empty description reports only "Debe indicar código".
            if (string.IsNullOrEmpty(talla.CodTalla))
            {
                ret.Return = PosReturn.Fail;
                ret.Message = "Debe indicar código";
                return ret;
            }

            if (string.IsNullOrEmpty(talla.Talla))
            {
                ret.Return = PosReturn.Fail;
                ret.Message = "Debe indicar descripción";
                return ret;
            }

            // The duplicate-code lookup applies only to new rows, so editing an existing size
            // never trips it. It queries the database in its own context.
            if (talla.EntityState == EntityStateLocal.Added)
            {
                if (InventariosTallasDuplicada(talla.CodTalla))
                {
                    ret.Return = PosReturn.Fail;
                    ret.Message = "codigo duplicado";
                    return ret;
                }
            }

            return ret;
        }

        //Guarda el registro de una talla
        public ModificacionUI_V2 InventariosTallasSaveChanges(Inventarios_Colores_Tallas talla)
        {
            ModificacionUI_V2 ret = new ModificacionUI_V2();

            try
            {
                ret.Return = PosReturn.Accepted;
                ret.Message = "";

                #region Validaciones En el Objeto tradicional
                // Validation runs only when NoTradicionalEntities is true; otherwise ret stays
                // Accepted and the size goes straight to ApplyChanges.
                if (NoTradicionalEntities)
                {
                    ret = ValidateTalla(talla);
                }
                #endregion

                if (ret.Return != PosReturn.Accepted)
                {
                    return ret;
                }

                using (MainEntities db = new MainEntities())
                {
                    db.ApplyChanges(talla);

                    // SaveChanges returns the number of affected rows. Zero means nothing was
                    // written, and the caller gets Fail with NoSeHanRealizadoCambios.
                    if (db.SaveChanges() <= 0)
                    {
                        return new ModificacionUI_V2(PosReturn.Fail, NoSeHanRealizadoCambios);
                    }

                    // IdTalla is read after SaveChanges, so an added row reports its key as saved.
                    ret.Ids.Add(talla.IdTalla);
                }
            }
            catch (Exception ex)
            {
                Log.Debug("No se Guardo el registro: " + Common.TraceException(ex));

                // A non-blank result from GetSeparadorPropiedadesDuplicadas becomes the message;
                // otherwise the traced exception text is returned.
                string separador = GetSeparadorPropiedadesDuplicadas(ex);
                string message = String.IsNullOrWhiteSpace(separador) ? TraceException(ex) : separador;

                ret = new ModificacionUI_V2(PosReturn.Fail, message);
            }
            return ret;
        }

        //Valida que el codigo de la talla no se repita
        public bool InventariosTallasDuplicada(string codTal)
        {
            bool ret = false;
            using (MainEntities db = new MainEntities())
            {
                // This is an exact match on CodTalla across all stored sizes, and any single match
                // counts as a duplicate.
                if (db.Inventarios_Colores_Tallas.Where(c => c.CodTalla == codTal).Count() > 0)
                {
                    ret = true;
                }
            }
            return ret;
        }
    }
}
