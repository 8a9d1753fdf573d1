/*
 * Reads and writes two inventory grouping tables, Inventarios_Agrup1 and Inventarios_Agrup2. Every
 * method opens its own MainEntities context from ContextFactory and hands it back to
 * ContextDisposer in a finally block, so each result is made into a list before it is returned.
 * Saving a second-level grouping goes through optional validation, then ApplyChanges and
 * SaveChanges, and reports the outcome as a numeric code with a message. The duplicate check on
 * the save path calls InventariosAgrup2Duplicada, which opens a second, separate context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Xml.Serialization;
using System.Web.Configuration;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Net.Http;
using System.Runtime.Caching;
using System.ServiceModel.Channels;
using Lansazo.Utilidades;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.ServiceProcess;

namespace Lansazo.WcfService
{
    public partial class Common
    {              
        #region Agrupaciones
        //Agrupacion1
        public IEnumerable<Inventarios_Agrup1> InventariosAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            int intId = 0;
            string filtro="";

            List<ObjectParameter> objParAgrupacion1 = new List<ObjectParameter>();
            if (todos != true)
            {
                if (id.Length > 0)
                {
                    intId = LanrarelUtilidades.ConvertirEntero(id);
                    // Values only travel as ObjectParameter entries, and the filter text holds
                    // only the @ names.
                    filtro += filtro == "" ? "IdAgrup1 = @Id" : " And IdAgrup1 = @Id";
                    objParAgrupacion1.Add(new ObjectParameter("Id", intId));
                }
                if (codigo.Length > 0)
                {
                    filtro += filtro == "" ? "CodigoAgrup1 = @Codigo" : " And CodigoAgrup1 = @Codigo";
                    objParAgrupacion1.Add(new ObjectParameter("Codigo", codigo));
                }
                if (descripcion.Length > 0)
                {
                    filtro += filtro == "" ? "NomAgrup1 = @Descripcion" : " And NomAgrup1 = @Descripcion";
                    objParAgrupacion1.Add(new ObjectParameter("Descripcion", descripcion));
                }
            }

            MainEntities entity = ContextFactory.CreateContext();
            try
            {
                if (!todos && (LanrarelUtilidades.ConvertirCadena(filtro) != ""))
                {
                    ObjectSet<Inventarios_Agrup1> objInventarios_Agrup1 =
                        this.CreateNoTrackingSet<Inventarios_Agrup1>(entity);
                    // Setting the merge option here replaces the one the set came with, so values
                    // read from the store overwrite any already cached for the same rows.
                    objInventarios_Agrup1.MergeOption = MergeOption.OverwriteChanges; //REFRESH ALWAYS
                    ObjectQuery<Inventarios_Agrup1> Query = objInventarios_Agrup1.Where(filtro, objParAgrupacion1.ToArray());
                    // ToList runs the query now, while the context is still open, before the
                    // finally block releases it.
                    return
                        Query.OrderBy(x => x.NomAgrup1).ToList<Inventarios_Agrup1>();
                }
                else
                {
                    // Both branches sort by NomAgrup1, so callers get the same order with or
                    // without filters.
                    var result2 = from q in entity.Inventarios_Agrup1 orderby q.NomAgrup1 select q;
                    return result2.ToList();
                }
            }
            finally
            {
                if (entity != null) { ContextDisposer.ReleaseContext(entity); }
            }
        }

        public int InventariosAgrup1Maxima()
        {
            MainEntities entity = ContextFactory.CreateContext();
            try
            {
            
		// DefaultIfEmpty makes Max return 0 on an empty table instead of throwing, so the first
		// value is 1. With a highest IdAgrup1 of 7, it returns 8.
		return ( LanrarelUtilidades.ConvertirEntero((from p in entity.Inventarios_Agrup1 select p.IdAgrup1).DefaultIfEmpty().Max()) + 1);
	    }
            finally
            {
                if (entity != null) { ContextDisposer.ReleaseContext(entity); }
            }
        }

        public IEnumerable<EntidadBaseUI> Agrupacion1FillsCombos()
        {
            MainEntities entity = ContextFactory.CreateContext();
            try
            {
                // Each item pairs the numeric IdAgrup1 with the text "code/name", for example
                // Codigo 3 and Descripcion "A1/Herramientas".
                var result = from p in entity.Inventarios_Agrup1
                             select new EntidadBaseUI
                             {
                                 Codigo = p.IdAgrup1,
                                 Descripcion = p.CodigoAgrup1 + "/" + p.NomAgrup1 
                             };
                return result.ToList();
            }
            finally
            {
                if (entity != null) { ContextDisposer.ReleaseContext(entity); }
            }
        }
        #endregion
                
        public IEnumerable<Inventarios_Agrup2> InventariosAgrup2Get(int[] ids)
        {
            MainEntities entity = ContextFactory.CreateContext();
            try
            {
               // ids.Contains is translated into a set-membership test in the query, so an empty
               // array yields an empty list.
               var result = from q
                                in entity.Inventarios_Agrup2
                             where ids.Contains(q.IdAgrup2)
                                select q;

                return result.ToList();
            }
            finally { if (entity != null) { ContextDisposer.ReleaseContext(entity); } }
        }
        
        #region Validaciones
        /// <summary>
        /// Returns code 0 with an empty message when every check passes. Otherwise the first
        /// failing check wins, in this order: IdAgrup2 zero gives 102, empty CodigoAgrup2 gives
        /// 103, empty NomAgrup2 gives 103, and a new entity whose IdAgrup2 already exists gives
        /// 104.
        /// </summary>
        private ModificacionUI_V2 BuildValidationResult(Inventarios_Agrup2 invenAgr2)
        {
            ModificacionUI_V2 result = new ModificacionUI_V2();
            result.DevolverCodigo = 0;
            result.DevolverMensaje = "";

            EntityStateLocal estado = invenAgr2.ChangeTracker.State;
            // Deleted entities skip every check, so a removal is never blocked here.
            if (estado == EntityStateLocal.Deleted) return result;

            if (invenAgr2.IdAgrup2 == 0)
            {
                result.DevolverCodigo = 102;
                result.DevolverMensaje = "El grupo de inventario Agrupacion1 " + invenAgr2.IdAgrup1.ToString() +
                                         ", Agrupacion2 " + invenAgr2.IdAgrup2.ToString() + " no pudo ser creado";
                return result;
            }

            if (string.IsNullOrEmpty(invenAgr2.CodigoAgrup2))
            {
                result.DevolverCodigo = 103;
                result.DevolverMensaje = "El grupo de inventario Agrupacion1 " + invenAgr2.IdAgrup1.ToString() +
                                         ", Agrupacion2 " + invenAgr2.IdAgrup2.ToString() + " ya existe";
                return result;
            }

            if (string.IsNullOrEmpty(invenAgr2.NomAgrup2))
            {
                result.DevolverCodigo = 103;
                result.DevolverMensaje = "El grupo de inventario Agrupacion1 " + invenAgr2.IdAgrup1.ToString() +
                                         ", Agrupacion2 " + invenAgr2.IdAgrup2.ToString() + " ya existe";
                return result;
            }

            // Only entities in the Added state trigger the database lookup; Modified or Unchanged
            // ones pass without a query. For example, an Added entity with IdAgrup2 3, when 3
            // already exists, falls through to code 104.
            if (estado != EntityStateLocal.Added || !InventariosAgrup2Duplicada(invenAgr2.IdAgrup2)) return result;
                result.DevolverCodigo = 104;
                result.DevolverMensaje = "El grupo de inventario Agrupacion1 " + invenAgr2.IdAgrup1.ToString() +
                                         " esta relacionado a un registro de inventarios";
                return result;
        }
        #endregion


        //Agrupacion2
        public ModificacionUI_V2 InventariosAgrup2SaveChanges(Inventarios_Agrup2 invenAgr2)
        {
            ModificacionUI_V2 result = new ModificacionUI_V2() { DevolverCodigo = 0, DevolverMensaje = ""};
            MainEntities entity = null;
            try
            {
                // Validation runs only when the bValidarDatos flag is true, and any nonzero code
                // is returned before a context is opened.
                if (this.bValidarDatos == true)
                {
                    result = BuildValidationResult(invenAgr2);
                    if (result.DevolverCodigo != 0 ) return result;
                }

                // The context is created after validation, so on an early return entity is still
                // null and the finally block has nothing to release.
                entity = ContextFactory.CreateContext();
                {
                    // ApplyChanges reads the self-tracking state on invenAgr2 (added, modified or
                    // deleted) and marks it the same way in the context, so SaveChanges issues the
                    // matching command.
                    SelfTrackingEntitiesContextExtensions.ApplyChanges(entity, invenAgr2);
                    // SaveChanges returns how many entries it wrote. Zero means nothing was
                    // persisted, which is reported as code 105.
                    if (entity.SaveChanges() == 0)
                        result = Common.ModificacionUI_V2_Error(105, "El grupo de inventario Agrupacion1 " + invenAgr2.IdAgrup1.ToString() +
                                                                    ", Agrupacion2 " + invenAgr2.IdAgrup2.ToString() + " no pudo ser guardado");
                }
                return result;

            }

            catch (Exception ex)
            {
                // The logged message prefers the inner exception, where database errors usually
                // sit, and is followed by the outer stack trace.
                Log.Error("InventariosAgrup2SaveChanges - " + (ex.InnerException ?? ex).Message + "Interno - " + ex.StackTrace);
                // When ValidarDatosExceptionError yields non-empty text, that text is returned
                // with code 106; otherwise the stack trace is returned in its place.
                var ExceptionErrorValidacionDatos = ValidarDatosExceptionError(ex);
                return Common.ModificacionUI_V2_Error(106, LanrarelUtilidades.ConvertirCadena(ExceptionErrorValidacionDatos) != ""
                                                                                        ? ExceptionErrorValidacionDatos
                                                                                        : ex.StackTrace);
            }
            finally { if (entity != null) { ContextDisposer.ReleaseContext(entity); } }
        }


        /// <summary>
        /// Returns true when at least one Inventarios_Agrup2 row has IdAgrup2 equal to the
        /// argument.
        /// </summary>
        public bool InventariosAgrup2Duplicada(int InvenAgr2)
        {
            MainEntities entity = ContextFactory.CreateContext();
            bool bExisteGrupoInventario = false;
            try
            {
                {
               var result = from q
                                in entity.Inventarios_Agrup2
                             where q.IdAgrup2 == InvenAgr2
                                select q;

                    // Count is sent to the database as a count query, so no rows are loaded just
                    // to check that one exists.
                    if (result.Count() > 0)
                    {
                        bExisteGrupoInventario = true;
                    }
                    return bExisteGrupoInventario;
                }
            }
            finally
            {
                if (entity != null) { ContextDisposer.ReleaseContext(entity); }
            }
        }
    }  
}
