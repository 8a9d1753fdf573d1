/*
 * Adds three operations to the partial Common class: a filtered search over VEncabezadosCont_Det
 * view rows, a lookup of Encabezados by id, and a pre-save check of one Encabezados. Each query
 * opens its own context and runs SessionSetupCommand on it before querying. Results are read
 * without change tracking and materialized with ToList while the context is still open. The check
 * returns a ModificacionUI_V2 holding either Code 0 with an empty message or the code and message
 * of the first rule that failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{    
    public partial class Common
    {        
        public IEnumerable<VEncabezadosCont_Det> EncabezadosContFind(bool todos, string cuentas, string clientes, string cbancos, string ccostos, int[] documentos, bool deducible, int rangoini, int rangofin, DateTime fechaini, DateTime fechafin)
        {
            // Each active condition appends one clause to sFilter and adds an ObjectParameter. The
            // parameter name is the placeholder without its @, so the two must be renamed
            // together.
            string sFilter = string.Empty;
            var oParams = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            IEnumerable<VEncabezadosCont_Det> returnValue;

            if(todos == false)
            {                
                if(cuentas.Length > 0)
                {
                    int nIdCuenta = int.Parse(cuentas);
                    sFilter = sFilter + " AND IdCuenta = @p_IdCuenta";
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_IdCuenta", nIdCuenta));
                }
                if (clientes.Length > 0)
                {
                    int nIdCliente = int.Parse(clientes);
                    sFilter = sFilter + " AND IdCliente = @p_IdCliente";
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_IdCliente", nIdCliente));
                }
                if (cbancos.Length > 0)
                {
                    int nIdCentroBanco = int.Parse(cbancos);
                    sFilter = sFilter + " AND IdCentroBanco = @p_IdCentroBanco";
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_IdCentroBanco", nIdCentroBanco));
                }
                if (ccostos.Length > 0)
                {
                    int nIdCentroCosto = int.Parse(ccostos);                    
                    sFilter = sFilter + " AND IdCentroCosto = @p_IdCentroCosto";
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_IdCentroCosto", nIdCentroCosto));
                }
                // When deducible is false, rows are excluded if their document is one the
                // Documentos table marks Deducible = true.
                if (deducible == false)
                {
                    sFilter = sFilter + " AND (IdDocumento NOT IN (SELECT IdDocumento FROM Documentos WHERE Deducible = @p_Deducible))";
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_Deducible", true));
                }                
                // The range applies only when rangofin is strictly greater than rangoini, and then
                // both ends are included. For example, 1 and 10 keep Numero 1 through 10, while 5
                // and 5 apply no range at all.
                if (rangofin > rangoini)
                {
                    sFilter = sFilter + " AND (Numero BETWEEN @p_LowerNumeroBound AND @p_UpperNumeroBound)";
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_LowerNumeroBound", rangoini));
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_UpperNumeroBound", rangofin));
                }
                // A year above 1900 marks a date as supplied. default(DateTime), which has year 1,
                // therefore skips the bound.
                if (fechaini.Year > 1900)
                {
                    sFilter = sFilter + " AND (Fecha >= @p_StartDate)";
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_StartDate", fechaini));
                }
                if (fechafin.Year > 1900)
                {
                    sFilter = sFilter + " AND (Fecha <= @p_EndDate)";
                    oParams.Add(new System.Data.Entity.Core.Objects.ObjectParameter("p_EndDate", fechafin));
                }                
            }

            // The context is disposed when this block ends, so every branch below calls ToList to
            // run the query inside it.
            using (MainEntitiesViews entity = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)entity).ObjectContext.ExecuteStoreCommand(SessionSetupCommand);

                if (sFilter.Trim().Length > 0)
                {
                    ObjectSet<VEncabezadosCont_Det> objectSet = this.CreateNoTrackingSet<VEncabezadosCont_Det>(entity);
                    objectSet.MergeOption = MergeOption.NoTracking;

                    // Count() throws if documentos is null. An empty array means no document
                    // restriction.
                    if (documentos.Count() > 0)
                    {
                        // The string predicate and its parameters are applied first. The
                        // documentos membership test is then added through LINQ on top of them.
                        IQueryable<VEncabezadosCont_Det> submissionsQuery = objectSet.Where(sFilter, oParams.ToArray());

                        returnValue = (from a in submissionsQuery
                            where documentos.Contains<int>(a.IdDocumento)
                            orderby a.IdEncabCont
                            select a).ToList();
                    }
                    else
                    {
                        IQueryable<VEncabezadosCont_Det> submissionsQuery = objectSet.Where(sFilter, oParams.ToArray());

                        returnValue = (from a in submissionsQuery
                            orderby a.IdEncabCont
                            select a).ToList();
                    }
                }
                else
                {
                    // No string filter applies here, so the view set is queried directly with
                    // AsNoTracking.
                    if (documentos.Count() > 0)
                    {
                        IQueryable<VEncabezadosCont_Det> submissionsQuery = entity.VEncabezadosCont_Det.AsNoTracking().Where(a => documentos.Contains<int>(a.IdDocumento));
                        returnValue = (from a in submissionsQuery
                            orderby a.IdEncabCont
                            select a).ToList();
                    }
                    else
                    {
                        // This branch sorts by IdEncab, while the other three sort by IdEncabCont.
                        IQueryable<VEncabezadosCont_Det> submissionsQuery = entity.VEncabezadosCont_Det.AsNoTracking();
                        returnValue = (from a in submissionsQuery
                            orderby a.IdEncab
                            select a).ToList();
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the headers whose IdEncab appears in ids. An empty array yields an empty list,
        /// and a null array throws when the query runs.
        /// </summary>
        public IEnumerable<Encabezados> EncabezadosGet(int[] ids)
        {
            using (var entity = new MainEntities())
            {
                ((IObjectContextAdapter)entity).ObjectContext.ExecuteStoreCommand(SessionSetupCommand);

                IQueryable<Encabezados> query = entity.Encabezados.AsNoTracking();
                // ToList runs the query before the using block disposes the context.
                IEnumerable<Encabezados> enc = (from a in query
                    where ids.Contains(a.IdEncab)
                    select a).ToList();

                return enc;
            }
        }

        /// <summary>
        /// Rules are checked in a fixed order, and the first one that fails returns its code.
        /// Entities marked Modified or Deleted skip every check and come back with Code 0.
        /// </summary>
        public DataAccess.ModificacionUI_V2 EncabezadosValidate(DataAccess.Encabezados enc)
        {
            var retValue = new DataAccess.ModificacionUI_V2();
            retValue.Code = 0;
            retValue.Message = string.Empty;

            #region Validaciones

            if (enc.EntityStateLocal == EntityStateLocal.Modified)
                return retValue;

            if (enc.EntityStateLocal == EntityStateLocal.Deleted)
                return retValue;

            // A positive Numero with IdNegocio 10 requires NumeroE to have a value, or code 15 is
            // returned.
            if (enc.Numero > 0)
            {
                int? midNegocio = enc.IdNegocio;
                if (midNegocio == 10)
                {
                    decimal? mlimit = enc.NumeroE;
                    if (!mlimit.HasValue)
                    {
                        retValue.Code = 15;
                        retValue.Message = "Número Rebasado rebasado";
                        return retValue;
                    }
                }
            }

            if (enc.IdDocumento == 0)
            {
                retValue.Code = 101;
                retValue.Message = "Código de Documento no válido";
                return retValue;
            }

            // The date checks come after the document check, so an entry missing both IdDocumento
            // and Fecha reports code 101.
            if (enc.Fecha == null)
            {
                retValue.Code = 102;
                retValue.Message = "Fecha no válida";
                return retValue;
            }

            if (string.IsNullOrEmpty(enc.IdPrefijo))
            {
                retValue.Code = 106;
                retValue.Message = "Código de Prefijo no válido";
                return retValue;
            }

            if (enc.FechaDoc == null)
            {
                retValue.Code = 107;
                retValue.Message = "Fecha de Documento no válida";
                return retValue;
            }

            // A null IdClaveCont becomes an empty string before the duplicate lookup, so that
            // lookup always receives a string.
            string sClaveCont = enc.IdClaveCont;
            if (sClaveCont == null)
                sClaveCont = string.Empty;

            // A true result from EncabezadosExistsFromString for this document, key, consecutive,
            // number and IdEncab rejects the entry with code 109.
            if (this.EncabezadosExistsFromString(enc.IdDocumento, sClaveCont, enc.IdConsecutivo, enc.Numero, enc.IdEncab))
            {
                retValue.Code = 109;
                retValue.Message = "Ya existe un documento contable con estos datos";
                return retValue;
            }

            // A zero IdConsecutivo is reported as a wrong prefix with code 122. This check runs
            // after the duplicate lookup.
            if (enc.IdConsecutivo == 0 && enc.EntityStateLocal != EntityStateLocal.Deleted)
            {
                retValue.Code = 122;
                retValue.Message = "Prefijo incorrecto";
                return retValue;
            }

            #endregion

            // Reaching this point means every rule passed, so Code is still 0 and Message is still
            // empty.
            return retValue;
        }
        
    }
}
