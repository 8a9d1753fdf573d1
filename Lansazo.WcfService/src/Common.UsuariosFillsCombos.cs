using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> UsuariosFillsCombos(bool todos, string esRol, string esEspecial)
        {
            string sNomUsuario = "";

            List<ObjectParameter> parametros = new List<ObjectParameter>();
            if (!todos)
            {
                sNomUsuario = sNomUsuario + "EsActivo = @EsActivo";
                parametros.Add(new ObjectParameter("EsActivo", (true)));
            }

            if (!string.IsNullOrEmpty(esEspecial))
            {
                if (esEspecial.Length > 0)
                {
                    // Special users stay visible only when the caller has the special-access menu
                    // entry. Without it, they are filtered out.
                    bool acceso = GetMenuAcceso(esEspecial, "AccesosEspeciales");

                    if (acceso == false)
                    {
                        sNomUsuario = sNomUsuario + " AND EsEspecial = @EsEspecial";
                        parametros.Add(new ObjectParameter("EsEspecial", (false)));
                    }
                }
            }

            MainEntities dc = ContextFactory.CreateContext();
            try
            {
                if (todos == true || sNomUsuario == "")
                {
                    var qry1 = dc.Usuarios.Where(usuarios => (usuarios.EsActivo == true) && (usuarios.EsVersion == false))
                                               .OrderByDescending(usuarios => usuarios.EsRol).ThenBy(usuarios => usuarios.NomUsuario)
                                               .Select(usuarios => new EntidadBaseUI
                                               {
                                                   Codigo = usuarios.IdUsuario,
                                                   Descripcion = usuarios.NomUsuario,
                                                   VActiva = usuarios.EsEspecial
                                               });
                    return qry1.ToList();
                }
                ObjectSet<Usuarios> usuariosSet = this.CreateNoTrackingSet<Usuarios>(dc);
                // Results are only read and projected, so no change tracking is needed.
                usuariosSet.MergeOption = MergeOption.NoTracking;
                // The filter text and the parameter list must stay in step. Each @name in the
                // string needs an ObjectParameter with the same name, without the @.
                var usuariosClientes = usuariosSet.Where(sNomUsuario, parametros.ToArray());
                // EsRol sorts descending, so roles (true) come before ordinary users, and each
                // group is ordered by name.
                var usuariosClientes1 = (from f in usuariosClientes.Where(usuarios => (usuarios.EsActivo == true) && (usuarios.EsVersion == false))
                                         select f).OrderByDescending(usuarios => usuarios.EsRol).ThenBy(usuarios => usuarios.NomUsuario)
                                         .Select(usuarios => new EntidadBaseUI
                                         {
                                             Codigo = usuarios.IdUsuario,
                                             Descripcion = usuarios.NomUsuario,
                                             VActiva = usuarios.EsEspecial
                                         });

                return usuariosClientes1.ToList();
            }
            finally
            {
                // The context is released even when the query throws.
                if (dc != null) ContextDisposer.ReleaseContext(dc);
            }
        }
    }
}
