/*
 * Reads client email addresses, user mail templates and document resources through Entity
 * Framework contexts and returns each result as a list. Every method opens and disposes its own
 * context and queries without change tracking, so the class shares no state between calls. The
 * template lookup either loads every row or adds an Entity SQL predicate on template type.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization.Json;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public List<Lansazo.DataAccess.EmailUI> ClientesGetEmailByTipo(int[] ids, int idTipo)
        {
            List<Lansazo.DataAccess.EmailUI> list = new List<Lansazo.DataAccess.EmailUI>();

            using (MainEntitiesViews entities = new MainEntitiesViews())
            {
                entities.Database.ExecuteSqlCommand("select 1");

                // Contains becomes an IN over ids. Addresses that are blank once spaces are
                // removed, or lack the domain, are dropped. Grouping by client then keeps one
                // arbitrary row per client, so a client with two matching addresses yields a
                // single EmailUI.
                list =
                    (from row in entities.VClientesDir_Det.AsNoTracking()
                     where ids.Contains(row.IdCliente) && idTipo == row.IdTipoDir
                        && !string.IsNullOrEmpty(row.EMail.Replace(" ", ""))
                        && row.EMail.Contains("@lansazo.com")
                     select new Lansazo.DataAccess.EmailUI
                     {
                         Codigo = row.IdCliente,
                         Email = row.EMail,
                         Descripcion = row.NomCliente,
                     }
                    ).GroupBy(f => f.Codigo).Select(g => g.FirstOrDefault()).ToList();
            }


            return list;
        }

        public List<Lansazo.DataAccess.Usuarios_CorreosPlantillas> UsuariosCorreosPlantillasFind(bool todos, string idTipo)
        {
            string cadena = "";

            List<Lansazo.DataAccess.Usuarios_CorreosPlantillas> list = new List<Lansazo.DataAccess.Usuarios_CorreosPlantillas>();

            List<System.Data.Entity.Core.Objects.ObjectParameter> Args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            int tipoPlanCorreo = 0;

            if (!todos && idTipo.Length > 0)
            {
                tipoPlanCorreo = int.Parse(idTipo);
                // In this Entity SQL predicate, it is the alias of the queried set. The or-zero
                // branch makes idTipo "0" match every template type, like the unfiltered path.
                cadena = cadena + " (@IdTipoPlantillaCorreo = it.IdTipoPlantillaCorreo or @IdTipoPlantillaCorreo = 0) ";
                Args.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdTipoPlantillaCorreo", tipoPlanCorreo));
            }

            using (Lansazo.DataAccess.MainEntities entities = new MainEntities())
            {
                if (todos || cadena.Length == 0)
                    list = entities.Usuarios_CorreosPlantillas
                        .AsNoTracking()
                        .Include("Usuarios")
                        .Include("TiposPlantillasCorreo")
                        .OrderBy(p => p.IdTipoPlantillaCorreo)
                        .ToList();
                else
                {
                    var objSet = CreateNoTrackingSet<Lansazo.DataAccess.Usuarios_CorreosPlantillas>(entities);
                    objSet.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                    // The string overload of Where takes the Entity SQL predicate, with Args
                    // supplying @IdTipoPlantillaCorreo.
                    var objQuery = objSet.Where(cadena, Args.ToArray())
                                         .Include("Usuarios")
                                         .Include("TiposPlantillasCorreo")
                                         .OrderBy(p => p.IdTipoPlantillaCorreo);
                    list = objQuery.ToList();
                }
            }

            return list;
        }

        public List<Lansazo.DataAccess.Clientes_Prospectos_DocRecursos2> ProspectosRecursosGetByIdProspecto(int[] idProspecto)
        {
            using (MainEntities entities = new MainEntities())
            {
                // An empty idProspecto array matches no rows and returns an empty list.
                return entities.Clientes_Prospectos_DocRecursos2.AsNoTracking().Where(x => idProspecto.Contains(x.IdProspecto)).ToList();
            }
        }

        public List<Lansazo.DataAccess.Emails_DocRecursos> EmailRecursosGetByIdCodigo(int[] idCodigo, int tipo)
        {
            using (MainEntities entities = new MainEntities())
            {
                // Rows must match both an id in idCodigo and the given tipo.
                return entities.Emails_DocRecursos.AsNoTracking().Where(x => idCodigo.Contains(x.IdCodigo) && x.IdTipo == tipo).ToList();
            }
        }
    }
}
