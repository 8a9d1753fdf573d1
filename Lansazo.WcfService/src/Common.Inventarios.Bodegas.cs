/*
 * Reads and saves warehouse (bodega) and scale (balanza) inventory records for the service through
 * Entity Framework. Each method creates its own MainEntities context, runs one query or save, and
 * disposes it in a finally block, so no context is shared between calls. Queries are materialized
 * with ToList before that disposal, and callers receive in-memory lists. Saving may validate
 * first, then applies the entity's changes and turns each outcome, including exceptions, into a
 * ModificacionUI_V2 code and message.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Runtime.Caching;
using System.Data.Entity.Core.Objects;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Dynamic;
using System.Linq.Expressions;
using Lansazo.DataAccess;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
		#region Inventarios - Bodegas

		#region BodegasSaveChanges
		/// <summary>
		/// Returns operation code 0 with an empty message on success, the validation result when
		/// BodegasValidate reports a non-zero code, 105 when SaveChanges writes no rows, and 106
		/// when any exception is thrown.
		/// </summary>
		public ModificacionUI_V2 BodegasSaveChanges(Inventarios_Bodegas bodega)
        {
            ModificacionUI_V2 result;
            try
            {
                var modR = new ModificacionUI_V2();
                modR.intOperacion = 0;
                modR.strMensaje = "";
                // Validation runs only when ValidaCambios is true; otherwise the entity goes
                // straight to ApplyChanges.
                if (this.ValidaCambios())
                {
                    modR = this.BodegasValidate(bodega);
                    if (modR.intOperacion != 0)
                    {
                        result = modR;
                        return result;
                    }
                }
                MainEntities context = new MainEntities();
                try
                {
                    context.ApplyChanges(bodega);
                    if (context.SaveChanges() <= 0)
                    {
                        // Zero affected rows counts as a failure, even though no exception was
                        // raised.
                        return new ModificacionUI_V2(105, "No se llegó a un estado válido");
                    }
                }
                finally
                {
                    if (context != null)
                        context.Dispose();
                }
                result = modR;
            }
            catch (Exception err)
            {
                Log.Error(string.Concat("[Common.BodegasSaveChanges](", err.GetBaseException().Message, "):", Excepcion.Source(err)));
                string err_m = FillError(err);
                // The FillError text is preferred; the exception source is used only when that
                // text is null or empty.
                result = new ModificacionUI_V2(106, string.IsNullOrEmpty(err_m) ? Excepcion.Source(err) : err_m);
            }
            return result;
        }
        #endregion

        #region BodegasDuplicada
        /// <summary>
        /// Returns true when at least one warehouse row already has this IdBodega.
        /// </summary>
        public bool BodegasDuplicada(int IdBod)
        {
            bool Rst = false;
            var con = new { pIdBodega = IdBod };
            MainEntities _context = new MainEntities();
            try
            {
                var DRes = (from a in _context.Inventarios_Bodegas where (a.IdBodega == con.pIdBodega) select a).Count();
                if (DRes > 0) Rst = true;
            }
            finally
            {
                if (_context != null) _context.Dispose();
            }
            return Rst;
        }
        #endregion

        #region BodegasFillsCombos
        public IEnumerable<EntidadBaseUI> BodegasFillsCombos()
        {
            MainEntities _context = new MainEntities();
            try
            {
                // ToList runs the query here, because the deferred query could not run once the
                // finally block has disposed the context.
                return (from a in _context.Inventarios_Bodegas select new EntidadBaseUI { Codigo = a.IdBodega, Descripcion = a.NomBodega, VActiva = a.EsActivo }).ToList();
            }
            finally
            {
                if (_context != null) _context.Dispose();
            }
        }
        #endregion

        #region BodegasMaxima
        public int BodegasMaxima()
        {
            MainEntities _context = new MainEntities();
            try
			{
                // DefaultIfEmpty makes an empty table yield 0, so the first id is 1; with a
                // highest id of 7 the result is 8.
                return Convert.ToInt32((from a in _context.Inventarios_Bodegas select a.IdBodega).DefaultIfEmpty().Max()) + 1;
			}
            finally
			{
                if (_context != null) _context.Dispose();
			}
		}
		#endregion
		#endregion

		#region Inventario - Balanzas

        #region BodegasFillsCombosById
        /// <summary>
        /// VActiva is always false here, unlike BodegasFillsCombos, which copies EsActivo.
        /// </summary>
        public IEnumerable<EntidadBaseUI> BodegasFillsCombosById(int[] idBodega)
        {
            var model = new { pIdBodega = idBodega };
            MainEntities _context = new MainEntities();
            try
            {
                return (from a in _context.Inventarios_Bodegas where model.pIdBodega.Contains(a.IdBodega) select new EntidadBaseUI { Codigo = a.IdBodega, Descripcion = a.NomBodega, VActiva = false }).ToList();
            }
            finally
            {
                if (_context != null) _context.Dispose();
            }
        }
        #endregion

        #region BalanzasFind
        public IEnumerable<Inventarios_Balanzas> BalanzasFind(bool todos, string nombre, int codigo, string descripcion)
		{
            string strQuery = "";
            var lstParam = new List<ObjectParameter>();

            // No se deben mostrar todos
            if (!todos)
            {
                // Nombre no está vacío
                if (!string.IsNullOrEmpty(nombre))
				{
                    // For nombre "A" the filter becomes " NomBalanza LIKE '%' + @NomBalanza + '%'
                    // AND", which matches names containing "A".
                    strQuery += @" NomBalanza LIKE '%' + @NomBalanza + '%' AND";
                    lstParam.Add(new ObjectParameter("NomBalanza", nombre));
                }
                // Código es válido
                if (codigo > 0)
                {
                    strQuery += @" IdCCosto = @IdCCosto AND";
                    lstParam.Add(new ObjectParameter("IdCCosto", Convert.ToInt32(codigo)));
                }
                // Descripción no está vacía
                if (!string.IsNullOrEmpty(descripcion))
                {
                    strQuery += @" Descripcion LIKE '%' + @Descripcion + '%' AND";
                    lstParam.Add(new ObjectParameter("Descripcion", descripcion));
                }
            }
            MainEntities _context = new MainEntities();
            try
            {
                IEnumerable <Inventarios_Balanzas> lstResult;
                if (todos || string.IsNullOrEmpty(strQuery))
                {
                    var q = (from cus in _context.Inventarios_Balanzas select cus);
                    lstResult = q.OrderBy(c => c.IdBalanza).ToList();
                }

                else
                {
                    var ctx = this.CreateNoTrackingSet<Inventarios_Balanzas>(_context);
                    ctx.MergeOption = MergeOption.NoTracking;
                    // Substring drops the trailing " AND" (4 characters) so the clauses form a
                    // valid condition.
                    var q = ctx.Where(strQuery.Substring(0, strQuery.Length - 4), lstParam.ToArray());

                    lstResult = q.OrderBy(c => c.IdBalanza).ToList();
                }
				return lstResult;
            }
            finally
            {
                if (_context != null) _context.Dispose();
            }
        }
        #endregion

        #region BalanzasGet
        public IEnumerable<Inventarios_Balanzas> BalanzasGet(int[] ids)
		{
            var model = new { pIds = ids };
            MainEntities _context = new MainEntities();
            try
            {
                // Only rows whose IdBalanza appears in ids are returned; ids with no matching row
                // are skipped.
                return (from a in _context.Inventarios_Balanzas where model.pIds.Contains(a.IdBalanza) select a).ToList();
            }
            finally
            {
                if (_context != null) _context.Dispose();
            }
        }
        #endregion

        #endregion
    }
}
