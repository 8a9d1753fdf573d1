/*
 * Holds three user-related data calls. Each one creates an Entity Framework context from
 * ContextFactory, runs one query or stored procedure, and hands the context to ContextDisposer in
 * a finally block, so it is released even when the call throws. The first call builds combo items
 * from users. The other two call stored procedures that take an Int32 output parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<CombosUI> UsuariosFillsCombosByActivo()
        {
            MainEntities dc = ContextFactory.CreateContext();
            try
            {
                // Only users flagged both EsActivo and EsVersion are kept. They are sorted by
                // IdTipo from high to low, then by name, so users with IdTipo 3 come before those
                // with IdTipo 1.
                var customerCombos = (from usuarios in dc.Usuarios.Where(usuarios => usuarios.EsActivo == true &&
                                            usuarios.EsVersion == true)
                                            .OrderByDescending(usuarios => usuarios.IdTipo).ThenBy(usuarios => usuarios.NomUsuario)
                                      select new CombosUI
                                      {
                                          Codigo = usuarios.IdUsuario,
                                          Descripcion = usuarios.NomUsuario,
                                          VActiva = usuarios.EsActivo,
                                          IdTipo = usuarios.IdCliente != null ? (int)usuarios.IdCliente : 0
                                      });
                // ToList runs the deferred query now, before the finally block releases the
                // context it depends on.
                return customerCombos.ToList();
            }
            finally
            {
                if (dc != null) ContextDisposer.ReleaseContext(dc);
            }
        }

        public List<UsuariosRolesPerteneceSelect_Result> UsuariosRolesPerteneceSelect(string idUsuarios)
		{
            MainEntities dc = ContextFactory.CreateContext();
			try
			{
                ObjectParameter outCodigo = new ObjectParameter("outCodigo", typeof(Int32));

                // outCodigo is passed because the procedure requires it, but its value is never
                // read.
                return dc.UsuariosRolesPerteneceSelect(idUsuarios, outCodigo).ToList();

            }
            finally
            {
                if (dc != null) ContextDisposer.ReleaseContext(dc);
            }
        }

        public bool UsuariosActualizarFacConIvaIncl(string idUsuario)
        {
            bool result = false;
            // dc starts as null because the context is created inside the try, so finally releases
            // it only if creation succeeded.
            MainEntities dc = null;
            try
            {
                ObjectParameter outCodigo = new ObjectParameter("outCodigo", typeof(Int32));

                dc = ContextFactory.CreateContext();
                dc.UsuariosActualizarFacConIvaIncl(idUsuario, outCodigo);
                // Returns true only when the procedure sets outCodigo to a nonzero value; a null
                // or 0 value leaves the result false.
                if (outCodigo != null && outCodigo.Value != null && int.Parse(outCodigo.Value.ToString()) != 0)
                {
                    result = true;
                }
            }
            finally
            {
                if (dc != null) ContextDisposer.ReleaseContext(dc);
            }

            return result;
        }
    }
}
