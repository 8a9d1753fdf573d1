namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Lansazo.DataAccess;
    using Lansazo.Utilidades;

    public partial class Common
    {        
        /// <summary>
        /// Returns true when any Impuestos_Versiones row has IdVersion equal to Imp. Count on the
        /// query runs in the database, so rows are counted there and not loaded.
        /// </summary>
        public bool ImpuestosVersionesDuplicada(int Imp)
        {
            var resultado = false;
            MainEntities db = new MainEntities();
            
            try
            {
                var query = from c in db.Impuestos_Versiones.AsNoTracking() where c.IdVersion == Imp select c;
                if (query.Count() > 0)
                {
                    resultado = true;
                }                     

            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }

            return resultado;
        }

        #region Impuestos_Tipos

        /// <summary>
        /// Projects each tax type to an EntidadBaseUI, with Codigo from IdTipo and Descripcion from
        /// NomTipo. No ordering is applied, so rows come in whatever order the database returns.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ImpuestosTiposFillsCombos()
        {
            MainEntities db = new MainEntities();
            try
            {
                var queryImpTip = from imp in db.Impuestos_Tipos.AsNoTracking()
                                  select new EntidadBaseUI()
                                  {
                                      Codigo = imp.IdTipo
                                    , Descripcion = imp.NomTipo
                                  };
                // ToList runs the query inside the try. A deferred query returned here would only
                // be enumerated after the finally had disposed db.
                return queryImpTip.ToList();
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }

        }

        #endregion

        #region ImpuestosVersiones

        public System.Collections.Generic.IEnumerable<Impuestos_Versiones> ImpuestosVersionesFind(bool todos, String codigo, String descripcion)
        {
            var resultado = default(IEnumerable<Impuestos_Versiones>);
            var JoinCondicion = String.Empty;
            var codigoDecimal = default(int);
            var parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    // CuandoTextoNoBlanco prefixes " and " only once a condition exists, so two
                    // filters give "(it.IdVersion = @Codigo) and (ToUpper(it.NomVersion) like ...)".
                    JoinCondicion = JoinCondicion.CuandoTextoNoBlanco(" and ");
                    JoinCondicion += "(it.IdVersion = @Codigo)";
                    // A non-numeric code throws FormatException, and a value beyond int range such
                    // as "3000000000" throws OverflowException. Either one is thrown before the
                    // context is created.
                    codigoDecimal = int.Parse(codigo);
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Codigo", codigoDecimal));
                }
                if (descripcion.Length > 0)
                {
                    JoinCondicion = JoinCondicion.CuandoTextoNoBlanco(" and ");
                    JoinCondicion = JoinCondicion += "(ToUpper(it.NomVersion) like '%' + @Descripcion  + '%')";
                    // The text goes in as a parameter and is never spliced into the condition.
                    // Only the ToUpper side is upper-cased, so matching depends on the case of the
                    // text passed in.
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Descripcion", descripcion));
                }
            }

            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try
            {
                if ((todos) || (JoinCondicion.CuandoTextoVacio() == Constantes.CadenaVacia))
                {
                    var query = from c in db.Impuestos_Versiones.AsNoTracking()
                                select c;

                    resultado = query.OrderBy(p => p.IdVersion).ToList();
                }
                else
                {
                    var conjunto = this.CreateNoTrackingSet<Impuestos_Versiones>(db);
                    conjunto.MergeOption = MergeOption.NoTracking;
                    // ObjectQuery's string Where uses "it" as its default alias. Each @
                    // placeholder in JoinCondicion must have a parameter of the same name in
                    // parametros, so the two must be changed together.
                    var query = conjunto.Where(JoinCondicion, parametros.ToArray());

                    // Both branches order by IdVersion and materialise the result before db is
                    // disposed.
                    resultado = query.OrderBy(p => p.IdVersion).ToList();
                }
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
            return resultado;
        }
        #endregion

        #region ConciliacionBanc_Encabezados

        public System.Collections.Generic.IEnumerable<ConciliacionBanc_Encabezados> ConciliacionEncFind(bool todos, String banco, String descripcion, String codigo)
        {
            var resultado = default(IEnumerable<ConciliacionBanc_Encabezados>);
            var JoinCondicion = String.Empty;
            var codigoDecimal = default(int);
            var parametros = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (!todos)
            {
                if (banco.Length > 0)
                {
                    JoinCondicion = JoinCondicion.CuandoTextoNoBlanco(" and ");
                    JoinCondicion += "(it.IdCliBanco = @Banco)";
                    // codigoDecimal is reused for codigo further down. Because the int value is
                    // handed to the ObjectParameter when it is built, the Banco parameter keeps 12
                    // even after codigoDecimal becomes 5.
                    codigoDecimal = int.Parse(banco);
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Banco", codigoDecimal));
                }
                if (descripcion.Length > 0)
                {
                    JoinCondicion = JoinCondicion.CuandoTextoNoBlanco(" and ");
                    JoinCondicion = JoinCondicion += "(ToUpper(it.NomConcil) like '%' + @Descripcion  + '%')";
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Descripcion", descripcion));
                }
                if (codigo.Length > 0)
                {
                    JoinCondicion = JoinCondicion.CuandoTextoNoBlanco(" and ");
                    JoinCondicion = JoinCondicion += "(it.IdConcil = @Codigo)";
                    // Like banco, the code is parsed to an integer before it is passed.
                    codigoDecimal = int.Parse(codigo);
                    parametros.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Codigo", codigoDecimal));
                }
            }

            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try
            {
                // The unfiltered branch also orders by NomConcil, so both paths return the same
                // order.
                if ((todos) || (JoinCondicion.CuandoTextoVacio() == Constantes.CadenaVacia))
                {
                    var query = from c in db.ConciliacionBanc_Encabezados.AsNoTracking()
                                select c;

                    resultado = query.OrderBy(p => p.NomConcil).ToList();
                }
                else
                {
                    var conjunto = this.CreateNoTrackingSet<ConciliacionBanc_Encabezados>(db);
                    conjunto.MergeOption = MergeOption.NoTracking;
                    var query = conjunto.Where(JoinCondicion, parametros.ToArray());

                    resultado = query.OrderBy(p => p.NomConcil).ToList();
                }
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
            return resultado;
        }

        /// <summary>
        /// Resultado is first set through ActualizarCampos(0, false). Its Codigo is replaced with
        /// IdConcil only when SaveChanges reports at least one affected row. A save that writes
        /// nothing returns that initial state unchanged.
        /// </summary>
        public EntidadBaseUI ConciliacionEncSaveChanges(ConciliacionBanc_Encabezados ConEnc)
        {
            var Resultado = new EntidadBaseUI();
            Resultado.ActualizarCampos(0, false);
            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try
            {
                // ApplyChanges sits outside the inner try. Its exceptions are not converted; they
                // reach the caller after the finally disposes db.
                db.ApplyChanges(ConEnc);
                
                try
                {
                    // IdConcil is read after SaveChanges has run, so the code returned is the
                    // value the entity holds once the save completes.
                    if (db.SaveChanges() > 0)
                        Resultado.Codigo = ConEnc.IdConcil;
                }
                catch (System.Exception ex)
                {
                    // Any exception from SaveChanges is caught and turned into Resultado by
                    // ConfirmacionDesdeExepcion instead of being rethrown. Callers must inspect
                    // Resultado to learn that the save failed.
                    Resultado.ActualizarCampos(this.ConfirmacionDesdeExepcion(ex));
                }
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
            return Resultado;
        }

        public IEnumerable<ConciliacionBanc_Encabezados> ConciliacionEncGet(int[] ids)
        {
            var resultado = default(IEnumerable<ConciliacionBanc_Encabezados>);
            // Contains on ids becomes an IN list in SQL; an empty array gives an empty result, and a
            // null array fails when the query runs.

            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();
            try
            {
                // Ids with no matching row are simply absent from the result. A repeated id does
                // not repeat a row, and no ordering is applied.
                var query = from c in db.ConciliacionBanc_Encabezados.AsNoTracking()
                            where ids.Contains(c.IdConcil)
                            select c;

                resultado = query.ToList();
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
            return resultado;
        }

        #endregion

        #region ConciliacionBanc_MovExtracto

        public System.Collections.Generic.IEnumerable<ConciliacionBanc_MovExtracto> ConciliacionMovGet(int idConci)
        {
            var resultado = default(IEnumerable<ConciliacionBanc_MovExtracto>);

            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();

            try
            {
                // The two Include calls load ConciliacionBanc_TipMovExtr and TiposNotas in the
                // same query. Since db is disposed before returning, these are the related data
                // the caller receives loaded. The strings must match navigation property names, or
                // the query fails when it runs.
                var query = from c in db.ConciliacionBanc_MovExtracto.AsNoTracking()
                                      .Include("ConciliacionBanc_TipMovExtr")
                                      .Include("TiposNotas")
                            where c.IdConcil == idConci
                            select c;

                resultado = query.ToList();
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
            return resultado;
        }

        /// <summary>
        /// Uses the same save and error pattern as ConciliacionEncSaveChanges. On success, Codigo
        /// carries the movement's IdConcil, the same key ConciliacionMovGet filters by.
        /// </summary>
        public EntidadBaseUI ConciliacionMovSaveChanges(ConciliacionBanc_MovExtracto ConMov)
        {
            var Resultado = new EntidadBaseUI();
            Resultado.ActualizarCampos(0, false);
            Lansazo.DataAccess.MainEntities db = new Lansazo.DataAccess.MainEntities();                

            try
            {                
                // As in the header save, exceptions from ApplyChanges are not caught here and
                // propagate to the caller.
                db.ApplyChanges(ConMov);                
                try
                {
                    if (db.SaveChanges() > 0)
                        Resultado.Codigo = ConMov.IdConcil;
                }
                catch (System.Exception ex)
                {
                    Resultado.ActualizarCampos(this.ConfirmacionDesdeExepcion(ex));
                }
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }

            return Resultado;
        }

        #endregion

    }
}
