using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
          /// Trae los medios magneticos de convenciones
          /// </summary>
          /// <param name="todos"></param>
          /// <param name="idconvencion"></param>
          /// <param name="tipo"></param>
          /// <returns></returns>
        public IEnumerable<Lansazo.DataAccess.MediosMag_Convenciones> MediosMag_ConvencionesFind(bool todos, int idconvencion, int tipo)
        {
            var strWhere = "";

            var parameters = new List<ObjectParameter>();

            if (!todos)
            {
                //convencionesISNULL
                if (idconvencion > 0)
                {
                    // StrAnd prepares the clause before each condition is appended, so the second
                    // filter joins the first and each parameter name matches its placeholder.
                    strWhere = ESD.Comun.SQL.StrAnd(strWhere);

                    strWhere += ESD.Comun.SQL.StrParameter("convencionesISNULL", "=", "IdConvencion");
                    parameters.Add(new ObjectParameter("IdConvencion", idconvencion));
                }

                //tconvencionesISNULL
                if (tipo > 0)
                {
                    strWhere = ESD.Comun.SQL.StrAnd(strWhere);

                    strWhere += ESD.Comun.SQL.StrParameter("tconvencionesISNULL", "=", "Tipo");
                    parameters.Add(new ObjectParameter("Tipo", tipo));
                }
            }

            var db = new Lansazo.DataAccess.MainEntities();

            try
            {
                if (todos || string.IsNullOrWhiteSpace(strWhere))
                {
                    // ToList runs the query before the finally block disposes the context; a
                    // deferred query would fail once db is gone.
                    return db.MediosMag_Convenciones.OfType<MediosMag_Convenciones>()
                        .OrderBy(x => x.IdConvencion)
                        .ToList();
                }

                // This branch reads without change tracking, as the rows are only returned and the
                // context is disposed before the caller uses them.
                var db_set = this.CreateNoTrackingSet<Lansazo.DataAccess.MediosMag_Convenciones>(db);
                db_set.MergeOption = MergeOption.NoTracking;

                // The filter text holds only column names and parameter placeholders; the id
                // values travel as ObjectParameters.
                var qr = db_set.Where(strWhere, parameters.ToArray());

                return qr.OrderBy(x => x.IdConvencion).ToList();
            }
            finally { db.Dispose(); }
        }

        /// <summary>
        /// Guarda los cambios de los archivos de formato
        /// </summary>
        /// <param name="medCuen"></param>
        /// <returns></returns>
        public Lansazo.DataAccess.EntidadBaseUI MediosMag_CuentasFormatoSaveChanges(Lansazo.DataAccess.MediosMag_CuentasFormato medCuen)
        {
            Lansazo.DataAccess.EntidadBaseUI rs = new Lansazo.DataAccess.EntidadBaseUI();
            rs.Id = 0;
            // Result starts false and is not set to true here.
            rs.Result = false;

            var db = new Lansazo.DataAccess.MainEntities();

            try
            {
                db.ApplyChanges(medCuen);
                try
                {
                    // Id takes the saved Codigo only when at least one row was written; otherwise
                    // it stays 0.
                    if (db.SaveChanges() > 0)
                    {
                        rs.Id = medCuen.Codigo;
                    }
                }
                catch (Exception ex)
                {
                    // Save errors are not thrown to the caller; they are reported through
                    // Exception on the result.
                    rs.Exception = WebHelp.DbExceptionHelper(ex);
                }
            }
            finally { db.Dispose(); }
            return rs;
        }

        /// <summary>
          /// Llena los combos de la tabla de los medios magneticos
          /// </summary>
          /// <param name="idFormato"></param>
          /// <returns></returns>
        public IEnumerable<Lansazo.DataAccess.VersionesMediosUI> MediosConceptosFillCombos(int idFormato)
        {
            var db = new Lansazo.DataAccess.MainEntities();

            try
            {
                // An idFormato of zero or less drops the format filter and lists active concepts
                // of every format; inactive concepts are excluded either way.
                var nTraerInactivos = idFormato <= 0;

                var result = (from a in db.MediosMag_Conceptos
                              where a.EsActivo == true &&
                                    (a.IdFormato == idFormato || nTraerInactivos == true)
                              select new Lansazo.DataAccess.VersionesMediosUI
                              {
                                  Codigo = a.IdConcepto,
                                  Descripcion = a.CodConcepto + "-" + a.NomConcepto,
                                  IdFormato = a.IdFormato,
                                  VActiva = a.EsActivo
                              }).ToList();

                return result;
            }
            finally { db.Dispose(); }
        }

        /// <summary>
          /// Llena los combos de la tabla de los medios magneticos por id
          /// </summary>
          /// <param name="idConceptos"></param>
          /// <returns></returns>
        public IEnumerable<Lansazo.DataAccess.VersionesMediosUI> MediosConceptosFillCombosById(int[] idConceptos)
        {
            var db = new Lansazo.DataAccess.MainEntities();

            try
            {
                // Contains becomes an IN list over the given ids; ids not found are skipped.
                var result = (from a in db.MediosMag_Conceptos
                              where idConceptos.Contains(a.IdConcepto)
                              select new Lansazo.DataAccess.VersionesMediosUI
                              {
                                  Codigo = a.IdConcepto,
                                  Descripcion = a.CodConcepto + "-" + a.NomConcepto,
                                  IdFormato = a.IdFormato,
                                  VActiva = false
                              }).ToList();

                return result;
            }
            finally { db.Dispose(); }
        }
    }
}
