/*
 * Wraps Entity Framework contexts for inventory closing, receivables movements, cost-accounting
 * records, payment application and commissions. Each method opens its own context in a using
 * block, so no state is shared between calls and each context is disposed before the method
 * returns. Stored procedures are called through the context, and output ObjectParameters are read
 * only after the call finishes. Cost-accounting records are searched, checked for an existing ID,
 * given the next ID and saved through the same entity set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string GenerarCierreInventario(
            string fechaCort, int? idCliente, int? idLote, int? idBodega,
            string idEmpresas, int? ajuste, int? idInventario, int? Agrup1, int? Agrup2)
        {
            // The command timeout comes from VariablesWCF.TIMEOUT_SP and applies only to this
            // context, for the long-running procedure below.
            using (MainEntities db = new MainEntities())
            {
                ((IObjectContextAdapter)db).ObjectContext.CommandTimeout = VariablesWCF.TIMEOUT_SP;
                // The procedure fills this output parameter; its Value is read only after the call
                // returns.
                ObjectParameter defeCierre = new ObjectParameter("idGenerado", typeof(string));
                db.GenerarCierreInventario(fechaCort, idCliente, idLote, ajuste, idBodega, idInventario, idEmpresas, UsuarioActual, Agrup1, Agrup2, defeCierre);
                return defeCierre.Value.ToStringEN();
            }
        }

        public List<GetCarteraMovimientos_Result> GetCarteraMovimientos(
            string fecha, int? cliente, string cuentaIni, string cuentaFin, string tipo,
            string idEmpresa, int? IdSucursal, int? IdCentroCosto, int? idDir)
        {
            using (MainEntities db = new MainEntities())
            {
                // The second OrderBy sets Fecha as the primary order. Because LINQ to Objects
                // sorts stably, rows with the same Fecha keep the IdDir order from the first sort.
                return db.GetCarteraMovimientos(fecha, cliente, cuentaIni, cuentaFin,
                                                tipo, idEmpresa, IdSucursal, IdCentroCosto, idDir)
                         .OrderBy(t => t.IdDir).OrderBy(t => t.Fecha).ToList();
            }
        }

        public List<Contabilizaciones_Costos> FindContabilizacionesCostos(bool todos, string idcontcosto, string nomcontcosto)
        {

            string strWhere = "";

            List<System.Data.Entity.Core.Objects.ObjectParameter> lparam = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (!todos)
            {
                if (idcontcosto.Length > 0)
                {
                    int idCont = int.Parse(idcontcosto);
                    strWhere += " and IdContCosto = @idcontcosto";
                    lparam.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idcontcosto", idCont));
                }
                if (nomcontcosto.Length > 0)
                {
                    strWhere += " and NomContCosto like @nomcontcosto";
                    lparam.Add(new System.Data.Entity.Core.Objects.ObjectParameter("nomcontcosto", nomcontcosto));
                }
            }

            using (MainEntities db = new MainEntities())
            {
                if (todos || strWhere.Length == 0)
                    return db.Contabilizaciones_Costos.AsNoTracking().ToList();

                ObjectSet<Contabilizaciones_Costos> properties = CreateNoTrackingSet<Contabilizaciones_Costos>(db);
                // AppendOnly leaves entities already in the context untouched rather than
                // overwriting them with the query results.
                properties.MergeOption = System.Data.Entity.Core.Objects.MergeOption.AppendOnly;

                return properties.SqlQuery(strWhere,
                    lparam.ToObjectParamenterStd()).ToList();
            }

        }
        public bool ContabilizacionesCostosSaveChanges(Contabilizaciones_Costos contCostos)
        {
            using (MainEntities db = new MainEntities())
            {
                db.ApplyChanges<Contabilizaciones_Costos>(contCostos);
                // Returns true only when SaveChanges reports at least one affected row, so an
                // entity with no changes yields false.
                return db.SaveChanges() > 0;
            }
        }
        public int ContabilizacionesCostosMaxima()
        {
            using (MainEntities db = new MainEntities())
            {
                // DefaultIfEmpty keeps Max from failing on an empty table. With IDs up to 41, the
                // result is 42.
                return (db.Contabilizaciones_Costos.AsNoTracking().Select(t => t.IdContCosto).DefaultIfEmpty().Max()).ToIntEN() + 1;
            }
        }
        public bool ContabilizacionesCostosDuplicada(int idCont)
        {
            bool result = false;
            using (MainEntities db = new MainEntities())
            {
                // True when any row already has this ID.
                if (db.Contabilizaciones_Costos.AsNoTracking().Where(t => t.IdContCosto == idCont).Count() > 0)
                {
                    result = true;
                }
            }
            return result;
        }

        public bool ActulizarAbondaDoc(int idEncab)
        {
            bool resultado = false;

            using (MainEntities db = new MainEntities())
            {
                ObjectParameter id = new System.Data.Entity.Core.Objects.ObjectParameter("exito", typeof(int));
                // The procedure writes its result into "exito". Convert.ToBoolean turns a nonzero
                // int into true, so 1 gives true and 0 gives false.
                db.ActualizarAbonaDoc(idEncab, UsuarioActual, id);
                if (Convert.ToBoolean(id.Value))
                    resultado = true;
            }

            return resultado;
        }

        public List<GetComisiones_Result> GetComisiones(
            string idEmpresas, string fechaIni, string fechaFin, string idDocs,
            string idEmpleado, int? idProducto, int? IdCliente, int Tipo, int recCont,
            bool esDetail, bool conDcto, bool conIva, bool sinRecaudo,
            int? TipoVend, int tipoComiVenta)
        {
            using (MainEntities db = new MainEntities())
            {
                ((IObjectContextAdapter)db).ObjectContext.CommandTimeout = VariablesWCF.TIMEOUT_SP;
                // conDcto is passed before esDetail, the reverse of this method's parameter order.
                // The two nulls fill the procedure's positions between sinRecaudo and TipoVend.
                return db.GetComisiones(idEmpresas, fechaIni, fechaFin, idDocs,
                                          idEmpleado, idProducto, IdCliente, Tipo, recCont,
                                          conDcto, esDetail, conIva, sinRecaudo,
                                          null, null, TipoVend, tipoComiVenta)
                            .ToList()
                            .ToList();
            }
        }

        public IEnumerable<AbonaComisionesUI> GetAbonaComi(int IdAbona, bool esConIva)
        {
            using (MainEntitiesViews ent = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)ent).ObjectContext.ExecuteStoreCommand("User " + VariablesWCF.UserId + ", app=Lansazo", new object[0]);
                var query = ent.VIdAbonaComisiones.AsNoTracking().Where(t => t.IdAbonaDoc == IdAbona);

                var result = from t in query
                             select new AbonaComisionesUI
                             {
                                 // With esConIva, Credito is scaled by FactorInv, treated as 1
                                 // when null. Otherwise Credito is first divided by PropIva. For
                                 // example, Credito 119, PropIva 1.19 and a null FactorInv give
                                 // 100.
                                 Credito = esConIva
                                             ? t.Credito * (t.FactorInv ?? 1)
                                             : t.Credito / t.PropIva * (t.FactorInv ?? 1),
                                 Debito = t.Debito,
                                 Descripcion = t.DescripcionAbona,
                                 Fecha = t.Fecha,
                                 DiasMora = t.DiasMora
                             };
                // ToList runs the query before the context is disposed, so the caller receives a
                // loaded list rather than a deferred query.
                return result.ToList();
            }
        }
    }
}
