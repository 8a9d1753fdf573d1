/*
 * Reads header rows from database views through a MainEntitiesViews context, with optional filters
 * taken from strings and dates. Each method opens its own context, runs SessionSetupCommand on the
 * store connection before querying, and builds the result list while the context is still open.
 * EncabezadosFind turns its filters into nullable values for GetVEncabezados. EncabezadosMovFind
 * builds a parameterized text predicate, may add a document-id filter, and orders the rows. An
 * empty string, or a date on the same day as DateTime.MinValue, leaves that filter off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data;
using Lansazo.Utilidades;
using Lansazo.DataAccess;
using System.Linq.Expressions;
namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// String arguments must be non-null, since each is checked through Length; a non-empty one
        /// must hold an integer, or Convert.ToInt32 throws FormatException.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.VEncabezados> EncabezadosFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal)
        {
            // Each filter starts as null and stays null when unset; for example, empresa "" gives
            // idempresa null, while "12" gives 12.
            int? idDoc = null, idempresa = null, numDoc = null, idCliente = null;
            DateTime? fechaIni1 = null, fechaFin1 = null;
            int? idSuc = null;
            if (documentos.Length > 0)
                idDoc = Convert.ToInt32(documentos);
            if (empresa.Length > 0)
                idempresa = Convert.ToInt32(empresa);
            if (numDocumento.Length > 0)
                numDoc = Convert.ToInt32(numDocumento);
            if (idCliente1.Length > 0)
                idCliente = Convert.ToInt32(idCliente1);
            // Only the day is compared, so any time on the day of DateTime.MinValue counts as no
            // start date.
            if (fechaini.Date > DateTime.MinValue.Date)
                fechaIni1 = fechaini;
            if (fechafin.Date > DateTime.MinValue.Date)
                fechaFin1 = fechafin;
            if (sucursal.Length > 0)
                idSuc = Convert.ToInt32(sucursal);

            // ToList runs the query before the using block disposes the context, so the caller
            // gets rows already loaded.
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand(SessionSetupCommand);
                return context.GetVEncabezados(idempresa, idDoc, numDoc, idCliente, fechaIni1, fechaFin1, idSuc).ToList();
            }
        }

        public IEnumerable<Lansazo.DataAccess.VEncabezadosMov_Det> EncabezadosMovFind(bool todos, string inventario, string bodegas, string clientes, string lote, string ccostos, int[] documentos, DateTime fechaini, DateTime fechafin, string empleado, string NumSerial)
        {
            // Each set filter appends an " and (...)" clause to this text and adds an
            // ObjectParameter whose name matches the @ placeholder in that clause.
            string query = "";
            List<ObjectParameter> lstParametros = new List<ObjectParameter>();
            if (!todos)
            {
                if (inventario.Length > 0)
                {
                    Int32 idInv = Convert.ToInt32(inventario);
                    query = query.Trim() + " and (a.IdInventario = @IdInventario)";
                    lstParametros.Add(new ObjectParameter("IdInventario", idInv));
                }

                if (bodegas.Length > 0)
                {
                    Int32 idBodega = Convert.ToInt32(bodegas);
                    query = query.Trim() + " and (EncabMov.IdBodega = @IdBodega)";
                    lstParametros.Add(new ObjectParameter("IdBodega", idBodega));
                }
                if (clientes.Length > 0)
                {
                    Int32 idCliente = Convert.ToInt32(clientes);
                    query = query.Trim() + " and (EncabMov.IdCliente = @IdCliente)";
                    lstParametros.Add(new ObjectParameter("IdCliente", idCliente));
                }
                if (empleado.Length > 0)
                {
                    Int32 idEmpleado = Convert.ToInt32(empleado);
                    query = query.Trim() + " and (EncabMov.IdEmpleado = @IdEmpleado)";
                    lstParametros.Add(new ObjectParameter("IdEmpleado", idEmpleado));
                }
                if (lote.Length > 0)
                {
                    int idLote = Convert.ToInt32(lote);
                    query = query.Trim() + " and (a.IdLote = @IdLote)";
                    lstParametros.Add(new ObjectParameter("IdLote", idLote));
                }
                // NumSerial is passed as a string parameter, without integer conversion, unlike
                // the other id filters.
                if (NumSerial.Length > 0)
                {
                    query = query.Trim() + " and (a.NumSerial = @NumSerial)";
                    lstParametros.Add(new ObjectParameter("NumSerial", NumSerial));
                }
                if (ccostos.Length > 0)
                {
                    Int32 idCosto = Convert.ToInt32(ccostos);
                    query = query.Trim() + " and (a.IdCentroCosto = @IdCentroCosto)";
                    lstParametros.Add(new ObjectParameter("IdCentroCosto", idCosto));
                }
                if (fechaini.Date > DateTime.MinValue.Date)
                {
                    query = query.Trim() + " and (EncabMov.FechaInicio >= @FechaInicio)";
                    lstParametros.Add(new ObjectParameter("FechaInicio", fechaini));
                }
                if (fechafin.Date > DateTime.MinValue.Date)
                {
                    query = query.Trim() + " and (EncabMov.FechaFin <= Convert(datetime, @FechaFin, 121))";
                    lstParametros.Add(new ObjectParameter("FechaFin", fechafin));
                }
            }
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand(SessionSetupCommand);
                // The 600-second limit is set after the session setup command, so it covers the
                // queries that follow.
                context.Database.CommandTimeout = 600;
                if (!string.IsNullOrEmpty(query))
                {
                    ObjectSet<VEncabezadosMov_Det> conjunto = this.CreateNoTrackingSet<VEncabezadosMov_Det>(context);
                    // NoTracking keeps the context from tracking the loaded rows, since they are
                    // only read and returned.
                    conjunto.MergeOption = MergeOption.NoTracking;
                    // The text predicate is applied together with the parameters collected above.
                    ObjectQuery<VEncabezadosMov_Det> qfiltrado = conjunto.Where(query, lstParametros.ToArray());
                    if (documentos.Count() > 0)
                    {
                        // The array must be non-null. Contains over it keeps rows whose
                        // IdDocumento is in the array; for example, {3, 7} keeps documents 3 and 7
                        // only.
                        Expression<Func<VEncabezadosMov_Det, bool>> condicion = doc => Enumerable.Contains(documentos, doc.IdDocumento);
                        return qfiltrado.Where(condicion).OrderBy(en => en.IdEncabMov).ToList();
                    }
                    else
                    {
                        return qfiltrado.OrderBy(en => en.IdEncabMov).ToList();
                    }
                }
                if (documentos.Count() > 0)
                {
                    Expression<Func<VEncabezadosMov_Det, bool>> whereCondition = doc => Enumerable.Contains(documentos, doc.IdDocumento);
                    return context.VEncabezadosMov_Det.AsNoTracking().Where(whereCondition).OrderBy(en => en.IdEncabMov).ToList();
                }
                else
                {
                    // With no filter at all, the whole view is returned, ordered by IdInventario
                    // rather than IdEncabMov.
                    return context.VEncabezadosMov_Det.AsNoTracking().OrderBy(im => im.IdInventario).ToList();
                }
            }
        }

    }
}
