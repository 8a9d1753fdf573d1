/*
 * Serves user and permission lookups and saves for the service layer; every method opens its own
 * entity context and materializes results before it is disposed, so callers get lists or single
 * values rather than live queries. Reads run without change tracking, and some first send a
 * read-uncommitted isolation command on the context. The permission search turns optional text
 * filters into an Entity SQL condition with matching named parameters, and the save reports its
 * outcome through a result object instead of throwing on save errors.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Caching;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Usuario

        public IEnumerable<CombosUI> UsuariosRolesGet()
        {
            using (MainEntities db = new MainEntities())
            {
                db.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", Array.Empty<object>());

                // Id 0 is left out; VActiva carries the EsRol flag so one combo can list both
                // users and roles and tell them apart.
                return db.Usuarios.AsNoTracking().Where(x => x.IdUsuario != 0).Select(x => new CombosUI
                 {
                     Codigo = x.IdUsuario,
                     Descripcion = x.NomUsuario,
                     VActiva = x.EsRol
                 }).ToList();
            }
        }

        public IEnumerable<int> UsuariosFindFacConIvaIncl(bool estado)
        {
            using (MainEntities db = new MainEntities())
            {
                // Only active users whose FacConIvaIncl equals estado are returned, as ids only.
                return db.Usuarios.AsNoTracking().Where(x => x.FacConIvaIncl == estado && x.EsActivo).Select(x => x.IdUsuario).ToList();
            }
        }

        public IEnumerable<VPermisosTotales> PermisosUsuariosFind(bool todos, string idUsuario, string esEspecial)
        {
            var where = "";
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (!todos)
            {
                if (idUsuario.Length > 0)
                {
                    int idUsuarioValor = int.Parse(idUsuario);

                    where = where + " it.[IdUsuario] = @IdUsuario";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdUsuario", idUsuarioValor));
                }

                if (esEspecial.Length > 0)
                {
                    bool esEspecialBool = false;

                    // Only the exact, case-sensitive "SI" means true; any other non-empty text
                    // filters on EsEspecial = false.
                    if (esEspecial == "SI")
                        esEspecialBool = true;
                    else
                        esEspecialBool = false;

                    where = where.AndWhere("it.[EsEspecial] = @EsEspecial");
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("EsEspecial", esEspecialBool));
                }
            }

            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                db.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", Array.Empty<object>());

                if (todos == true || where.Length == 0)
                {
                    var query = from d in db.VPermisosTotales.AsNoTracking()
                                where d.EsEspecial == false
                                orderby d.NomUsuario
                                orderby d.NomInterface
                                select d;

                    var result = query.ToList();

                    return result;
                }
                else
                {
                    var permisos = this.CreateNoTrackingSet<VPermisosTotales>(db);
                    permisos.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;

                    // The condition uses the it alias and @ names that must match the
                    // ObjectParameter names added above; idUsuario "5" with esEspecial "SI" yields
                    // IdUsuario = 5 and EsEspecial = true.
                    var query = permisos.Where(where, parameters.ToArray())
                    .OrderBy(x => x.NomUsuario)
                    .OrderBy(x => x.NomInterface);

                    var result = query.ToList();

                    return result;
                }
            }
        }

        public EntidadBaseUI PermisosUsuariosSaveChange(Permisos_InterfacesPorUsuario permisosUsuarios)
        {
            // Id 0 and Result false stay as the answer when nothing is saved or the save fails.
            EntidadBaseUI baseRtn = new EntidadBaseUI();
            baseRtn.Id = 0;
            baseRtn.Result = false;

            using (MainEntities db = new MainEntities())
            {
                // Called outside the try, so an exception from applying changes is not turned into
                // an error result.
                db.ApplyChanges(permisosUsuarios);

                try
                {
                    if (db.SaveChanges() > 0)
                    {
                        // Read after the save, so it reflects any key the save assigned.
                        baseRtn.Id = permisosUsuarios.Id_InterfacePorUsuario;
                        baseRtn.Result = true;
                    }
                }
                catch (Exception ex)
                {
                    baseRtn.ErrorMensaje = this.GetInnerMostException(ex);
                }

                return baseRtn;
            }
        }

        public string getInterfazVideo(int numinterfaz)
        {
            using (MainEntities db = new MainEntities())
            {
                // Yields null when no interface has that id.
                return db.Permisos_Interfaces.AsNoTracking().Where(x => x.IdInterface == numinterfaz).Select(x => x.VideoURL).FirstOrDefault();
            }
        }

        #endregion Usuario
    }
}
