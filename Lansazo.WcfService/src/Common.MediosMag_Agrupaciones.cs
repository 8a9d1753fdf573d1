/*
 * Reads and saves MediosMag_Agrupaciones rows and searches MediosMag_Conceptos rows through
 * MainEntities, with each method opening and disposing its own context. The two Find methods build
 * a filter string and a matching list of ObjectParameter values, then either load the whole table
 * or run the filter on a set from CreateNoTrackingSet, ordering results by name. For groupings,
 * MediosMag_AgrupacionesMaxima gives one above the highest IdAgrup,
 * MediosMag_AgrupacionesDuplicada tells whether an IdAgrup already exists, and
 * MediosMag_AgrupacionesSaveChanges writes an entity and reports the outcome in an EntidadBaseUI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Web;
using Newtonsoft.Json;
using System.Xml.XPath;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region "Tablas"
        #region "Agrupaciones"
        public IEnumerable<MediosMag_Agrupaciones> MediosMag_AgrupacionesGet(int[] ids)
        {
            using (MainEntities db = new MainEntities())
            {
                // The ids.Contains call becomes an IN list in SQL, so an empty array yields an
                // empty result.
                var query = db.MediosMag_Agrupaciones.Where(r => ids.Contains(r.IdAgrup));

                // ToList runs the query while the context is still open; returning the unexecuted
                // query would fail once the using block disposes the context.
                return query.ToList();
            }
        }

        public IEnumerable<MediosMag_Agrupaciones> MediosMag_AgrupacionesFind(bool todos, string codigo, string descripcion)
        {
            string filtro = "";

            List<ObjectParameter> parametrosFiltro = new List<ObjectParameter>();

            do
            {
                if (todos)
                    break;

                if (codigo.Length > 0)
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text; for example,
                    // codigo "12" adds the IdAgrup = @P fragment with P set to 12.
                    int idConcepto = Convert.ToInt32(codigo);
                    filtro = filtro.AgregarFragmentoSQL("IdAgrup = @P", "AND ");
                    parametrosFiltro.Add(new ObjectParameter("P", idConcepto));
                }

                if (descripcion.Length <= 0)
                    break;

                filtro = filtro.AgregarFragmentoSQL("NomAgrup = @D", "AND ");
                parametrosFiltro.Add(new ObjectParameter("D", descripcion));

            } while (false);

            using (MainEntities db = new MainEntities())
            {
                List<MediosMag_Agrupaciones> Lista;

                // Empty text in both codigo and descripcion also leaves filtro empty, so every row
                // is returned.
                if (todos || string.IsNullOrEmpty(filtro)) // trae todo?
                {
                    var query = db.MediosMag_Agrupaciones;

                    Lista = query.OrderBy(_ => _.NomAgrup).ToList();
                }
                else
                {
                    var query = CreateNoTrackingSet<MediosMag_Agrupaciones>(db);
                    query.MergeOption = MergeOption.OverwriteChanges;

                    // Parameter names in the ObjectParameter list must match the @ names used in
                    // filtro.
                    var qSet = query.Where(filtro, parametrosFiltro.ToArray());

                    Lista = qSet.OrderBy(_ => _.NomAgrup).ToList();
                }
                return Lista;
            }
        }

        public EntidadBaseUI MediosMag_AgrupacionesSaveChanges(MediosMag_Agrupaciones MMAgrup)
        {
            var result = new EntidadBaseUI();

            result.MensajeError = "";
            result.EsValido = false;

            using (MainEntities db = new MainEntities())
            {
                // ApplyChanges runs outside the try, so any exception it raises reaches the caller
                // instead of MensajeError.
                db.ApplyChanges(MMAgrup);
                try
                {
                    // EsValido becomes true only if at least one row was written; zero changes
                    // leaves it false with an empty message.
                    if (db.SaveChanges() > 0)
                        result.EsValido = true;
                }
                catch (Exception ex)
                {
                    // On failure, Error turns the exception into the message text and EsValido
                    // stays false.
                    result.MensajeError = Error(ex);
                }
            }
            return result;
        }

        public int MediosMag_AgrupacionesMaxima()
        {
            using (MainEntities MainDB = new MainEntities())
            {
                // DefaultIfEmpty makes an empty table give 0, so the first id is 1; with a highest
                // IdAgrup of 7 the result is 8.
                return MainDB.MediosMag_Agrupaciones.Select(_ => _.IdAgrup).DefaultIfEmpty().Max() + 1;
            }
        }

        public bool MediosMag_AgrupacionesDuplicada(int IdAgrup)
        {
            bool Duplicada = false;

            using (MainEntities Contexto = new MainEntities())
            {
                // The row count for the given IdAgrup is compared with zero, so any match marks it
                // as duplicated.
                if (Contexto.MediosMag_Agrupaciones.Where(_ => _.IdAgrup == IdAgrup).Count() > 0)
                    Duplicada = true;
            }
            return Duplicada;
        }

        #endregion
        #region "Conceptos"
        public IEnumerable<MediosMag_Conceptos> MediosMagConceptosFind(bool todos, string CodConcepto, string NomConcepto, string Formato)
        {
            string filtro = "";

            List<ObjectParameter> parametrosFiltro = new List<ObjectParameter>();

            do
            {
                if (todos)
                    break;

                int cCodigo = NomConcepto.Length;
                int i = 0;

                // Here P holds NomConcepto and D holds CodConcepto, the reverse of the name and
                // code roles those letters have in the groupings search.
                if (cCodigo > 0 && i == 0)
                {
                    filtro = filtro.AgregarFragmentoSQL("NomConcepto = @P", "AND ");
                    parametrosFiltro.Add(new ObjectParameter("P", NomConcepto));
                }

                if (CodConcepto.Length > 0)
                {
                    filtro = filtro.AgregarFragmentoSQL("CodConcepto = @D", "AND ");
                    parametrosFiltro.Add(new ObjectParameter("D", CodConcepto));
                }

                if (Formato.Length <= 0)
                    break;

                // Formato must be numeric; "3" filters on FormatosImpresorasMagneticas_IdFormato =
                // 3.
                int Formatocode = Convert.ToInt32(Formato);
                filtro = filtro.AgregarFragmentoSQL("FormatosImpresorasMagneticas_IdFormato = @F", "AND ");
                parametrosFiltro.Add(new ObjectParameter("F", Formatocode));

            } while (false);

            using (MainEntities db = new MainEntities())
            {
                List<MediosMag_Conceptos> Lista;

                if (todos || string.IsNullOrEmpty(filtro)) // trae todo?
                {
                    var query = db.MediosMag_Conceptos;

                    Lista = query.OrderBy(_ => _.NomConcepto).ToList();
                }
                else
                {
                    var query = CreateNoTrackingSet<MediosMag_Conceptos>(db);
                    query.MergeOption = MergeOption.OverwriteChanges;

                    var qSet = query.Where(filtro, parametrosFiltro.ToArray());

                    Lista = qSet.OrderBy(_ => _.NomConcepto).ToList();
                }
                return Lista;
            }
        }
        #endregion
        #endregion
    }
}
