/*
 * Saves, duplicate-checks and deletes inventory maximum/minimum records, and searches or fetches
 * custom price records. Each method opens its own MainEntities context and closes it before
 * returning, so no state is shared between calls. Save and delete first run a validation helper
 * and stop if it reports a nonzero resultado. Failures in those two are logged and returned as a
 * ModificacionUI_V2 with code 106. The price search builds an AND-joined filter fragment with
 * named parameters and hands it to _PreciosPerQuery.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using System;
using Newtonsoft.Json;

using System.Net.Http;
using System.Net.Http.Headers;
using Lansazo.General;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Web.Security;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Web;
using System.Security.Cryptography;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.ServiceProcess;
using System.Web.Security.AntiXss;


namespace Lansazo.WcfService
{
    public partial class Common

    {
        #region MaximosYMinimos
        public ModificacionUI_V2 MaximosyMinimosSaveChanges(Inventarios_MaximosYMinimos maximo)
        {
            ModificacionUI_V2 mod = new ModificacionUI_V2();
            try
            {

                // Validation runs before any context is opened, so a rejected record returns that
                // result unchanged and nothing is written.
                mod = _MaximosyMinimosSaveChanges(maximo);
                if (mod.resultado != 0)
                {
                    return mod;
                }
                using (MainEntities context = new MainEntities())
                {
                    try
                    {
                        context.ApplyChanges(maximo);

                        // Zero affected rows is reported as code 105 rather than as success.
                        if (context.SaveChanges() <= 0)
                        {
                            return new ModificacionUI_V2(105, "No se registraron datos.");
                        }
                        // The key is read only after SaveChanges, when any store-generated key has
                        // been filled in.
                        mod.IdRegistro = maximo.IdMaximo;
                    }
                    finally
                    {
                        if (context != null)
                        {
                            context.Dispose();
                        }
                    }
                }
                return mod;

            }
            catch (Exception ex)
            {
                // The innermost exception message is logged, and the caller gets the text from
                // _ControlerException if it is not empty, otherwise the full detail.
                NLogLogger._MyLogger.Error("WcfService\\common.MaximosyMinimosSaveChanges()::" + ex.GetBaseException().Message + " - " + CommonGeneral.GetDatail(ex));
                string res = _ControlerException(ex);
                return new ModificacionUI_V2(106, (string.IsNullOrEmpty(res)) ? CommonGeneral.GetDatail(ex) : res);
            }
        }

        /// <summary>
        /// A row counts as a duplicate when it has the same inventory, store, lot, serial and the
        /// three flags, and a different IdMaximo, so a record never matches itself. A null IdBodega
        /// or IdLote compares as 0 and a null serial as "". For example, passing idBodega 0 matches
        /// rows whose IdBodega is null.
        /// </summary>
        public bool MaximosYMinimosDuplicado(int idIventario, int idBodega, int IdLote, string NumSerial, bool esBod, bool esLot, bool esSerial, int IdMaximo)
        {
            bool valida = false;
            using (MainEntities context = new MainEntities())
            {
                try
                {
                    var registros = context.Inventarios_MaximosYMinimos
                      .Where(i => (i.IdInventario == idIventario)
                                  && ((i.IdBodega ?? 0) == idBodega)
                                  && ((i.IdLote ?? 0) == IdLote)
                                  && ((i.NumSerial ?? "") == (NumSerial ?? ""))
                                  && (i.EsBodega == esBod)
                                  && (i.EsLote == esLot)
                                  && (i.EsSerial == esSerial)
                                  && (i.IdMaximo != IdMaximo))
                      .Count();

                    valida = (registros > 0);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Dispose();
                    }
                }
            }
            return valida;
        }

        /// <summary>
        /// Builds the success shape: resultado 0 and an empty message.
        /// </summary>
        private ModificacionUI_V2 CreateEmptyModification(int v)
        {
            ModificacionUI_V2 mod = new ModificacionUI_V2();
            mod.resultado = 0;
            mod.msgerror = "";
            return mod;
        }

        public ModificacionUI_V2 MaximosYMinimosDeleteALL(int IdMaximo)
        {
            ModificacionUI_V2 mod = new ModificacionUI_V2();
            try
            {
                // The delete only proceeds when _PuedeEliminarMaximosyMinimos returns resultado 0.
                mod = _PuedeEliminarMaximosyMinimos(IdMaximo);
                if (mod.resultado != 0) { return mod; }

                bool eliminado = false;
                using (MainEntities context = new MainEntities())
                {
                    try
                    {
                        // The stored procedure writes its outcome into this output parameter named
                        // RES.
                        var _IdMaximo = new ObjectParameter("RES", typeof(int));
                        context.MaximosYMinimosDeleteALL(IdMaximo, _IdMaximo);
                        // Convert.ToBoolean treats 0 as false and any other integer as true. A
                        // DBNull value throws InvalidCastException, which the outer catch turns
                        // into code 106.
                        if (Convert.ToBoolean(_IdMaximo.Value))
                            eliminado = true;
                    }
                    finally
                    {
                        if (context != null)
                        {
                            context.Dispose();
                        }
                    }
                }

                // resultado is 105 when the procedure did not report a deletion, and 0 otherwise.
                mod.resultado = (!eliminado) ? 105 : 0;
                mod.msgerror = (!eliminado) ? "Eliminado con exito." : "";
                return mod;
            }
            catch (Exception ex)
            {
                NLogLogger._MyLogger.Error("WcfService\\common.MaximosYMinimosDeleteALL()::" + ex.GetBaseException().Message + " - " + CommonGeneral.GetDatail(ex));
                string res = _ControlerException(ex);
                return new ModificacionUI_V2(106, (string.IsNullOrEmpty(res)) ? CommonGeneral.GetDatail(ex) : res);
            }
        }

        /// <summary>
        /// Passes the users string and the role flag unchanged to the stored procedure. It returns
        /// true only when RES is nonzero. There is no catch here, so database errors reach the
        /// caller.
        /// </summary>
        public bool UsuariosMaximosYMinimosUpdate(int idmaximo, string usuarios, bool esRol)
        {
            var res = false;
            using (MainEntities context = new MainEntities())
            {
                try
                {
                    var _res = new ObjectParameter("RES", typeof(int));
                    context.UsuariosMaximosYMinimosUpdate(idmaximo, usuarios, esRol, _res);
                    if (Convert.ToBoolean(_res.Value)) res = true;
                }
                finally
                {
                    if (context != null)
                    {
                        context.Dispose();
                    }
                }
            }
            return res;
        }
        #endregion

        #region Precios Personalizados

        public IEnumerable<Inventarios_Precios_Personalizados> PreciosPerFind(bool todos, string IdSucursal, string IdAgrup, string IdInventario)
        {
            var xsql = "";
            var arrayParam = new List<ObjectParameter>();

            if (!todos)
            {
                if (IdSucursal.Length > 0)
                {
                    var _idSucu = Convert.ToInt32(IdSucursal);
                    xsql = xsql + " AND IdSucursal = @IdSucursal ";
                    arrayParam.Add(new ObjectParameter("IdSucursal", _idSucu));
                }
                if (IdAgrup.Length > 0)
                {
                    var _IdAgrup = Convert.ToInt32(IdAgrup);
                    xsql = xsql + " AND IdAgrupacion = @IdAgrupacion ";
                    arrayParam.Add(new ObjectParameter("IdAgrupacion", _IdAgrup));
                }
                if (IdInventario.Length > 0)
                {
                    var _idi = Convert.ToInt32(IdInventario);
                    arrayParam.Add(new ObjectParameter("IdInventario", _idi));
                    xsql = xsql + " AND IdInventario = @IdInventario ";
                }
            }

            IEnumerable<Inventarios_Precios_Personalizados> lista;
            using (MainEntities context = new MainEntities())
            {
                if (todos || xsql == "")
                {
                    lista = context.Inventarios_Precios_Personalizados
                              .OrderBy(i => i.IdInventario).ToList();
                }
                else
                {
                    // The filtered branch queries a set from CreateNoTrackingSet rather than the
                    // context's default set.
                    var x = _PreciosPerQuery(CreateNoTrackingSet<Inventarios_Precios_Personalizados>(context), xsql, arrayParam.ToArray());

                    // ToList runs the query while the context is still open.
                    lista = x.OrderBy(i => i.IdInventario)
                        .ToList();
                }
            }
            return lista;
        }

        /// <summary>
        /// Contains on the id array filters the rows by the given IdPrecioPer values. ToList runs
        /// the query before the using block disposes the context.
        /// </summary>
        public IEnumerable<Inventarios_Precios_Personalizados> PreciosPerGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Inventarios_Precios_Personalizados
                    .Where(i => ids.Contains(i.IdPrecioPer))
                    .ToList();
            }
        }
        #endregion
    }
}
