/*
 * Provides lookups and saves for two client zone tables, Clientes_Zona1 and Clientes_Zona2. Every
 * method opens its own MainEntities context and disposes it before returning, so the class keeps
 * no state between calls. Queries call ToList inside the try so rows are loaded before the context
 * is released. Saving runs ValidateClientesZona2 when HavePendingRequest returns true, then
 * ApplyChanges and SaveChanges, and reports the outcome as a state code and message in
 * ModificacionUI_V2, where 0 means success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Clientes_Zona1> ClientesZona1Find(bool todos, string codigo, string descripcion)
        {
            int codigoId = 0;
            string where = "";


            List<ObjectParameter> lstParameters = new List<ObjectParameter>();

            if (!todos)
            {

                if (codigo.Length > 0)
                {
                    where += " it.IdZona1 = @codigoId";

                    // A codigo that int.Parse cannot read throws here, before any context is
                    // created.
                    codigoId = int.Parse(codigo);
                    lstParameters.Add(new ObjectParameter("codigoId", codigoId));

                }

                if (descripcion.Length > 0)
                {
                    where = where.AndWhere("trim(it.NomZona1) like @descripcion");
                    lstParameters.Add(new ObjectParameter("descripcion", descripcion));

                }

            }
            MainEntities _entity = new MainEntities();

            try
            {
                if (todos || where.Length == 0)
                    return _entity.Clientes_Zona1.AsNoTracking().OrderBy(item => item.NomZona1).ToList();
                else
                {
                    // The string-based Where needs an ObjectSet rather than the DbSet used by the
                    // branch above.
                    ObjectSet<Clientes_Zona1> _result = this.CreateNoTrackingSet<Clientes_Zona1>(_entity);
                    _result.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;

                    var consulta = _result.Where(where, lstParameters.ToArray());

                    return consulta.OrderBy(item => item.NomZona1).ToList();
                }
            }
            finally
            {
                if (_entity != null)
                {
                    _entity.Dispose();

                }
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesZona1FillsCombos()
        {

            MainEntities context = new MainEntities();
            try
            {
                // Projects each zone into a code and description pair for combo lists, in the
                // order the store returns them.
                return context.Clientes_Zona1.AsNoTracking().Select(z => new EntidadBaseUI
                {
                    Codigo = z.IdZona1,
                    Descripcion = z.NomZona1
                }).ToList();
            }
            finally
            {
                if (context != null)
                {
                    context.Dispose();
                }
            }

        }

        public IEnumerable<Clientes_Zona2> ClientesZona2Get(int[] ids)
        {
            MainEntities _context = new MainEntities();

            try
            {
                // Contains is sent to the database as a list of ids; an empty array yields an
                // empty list.
                return _context.Clientes_Zona2.AsNoTracking().Where(it => ids.Contains(it.IdZona2)).ToList();
            }
            finally
            {
                if (_context != null)
                {
                    _context.Dispose();
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: 102 for a zero id, 103 for a
        /// missing name, and 145 for a delete while ClientesPorRuta reports clients on the zone.
        /// Unchanged entities skip every check and return state 0.
        /// </summary>
        private ModificacionUI_V2 ValidateClientesZona2(Clientes_Zona2 clienteZona2)
        {
            ModificacionUI_V2 resultado;
            resultado = new ModificacionUI_V2();
            resultado.state = 0;
            resultado.message = "";

            if (clienteZona2.ObjectState != EntityStateLocal.Unchanged)
            {
                if (clienteZona2.IdZona2 == 0)
                {
                    resultado.state = 102;
                    resultado.message = "Debe indicar el codigo de la ruta.";
                    return resultado;
                }

                if (string.IsNullOrEmpty(clienteZona2.NomZona2))
                {
                    resultado.state = 103;
                    resultado.message = "Debe indicar el nombre de la ruta.";
                    return resultado;

                }

                // Verificar si esta relacionado con clientes
                if (clienteZona2.ObjectState == EntityStateLocal.Deleted)
                {
                    if (ClientesPorRuta(clienteZona2.IdZona2) == true)
                    {
                        resultado.state = 145;
                        resultado.message = "Ya existen clientes asociados a la ruta.";
                        return resultado;
                    }
                }

            }
            return resultado;
        }



        public ModificacionUI_V2 ClientesZona2SaveChanges(Clientes_Zona2 clienteZona2)
        {

            ModificacionUI_V2 resultado, resultado2;
            try
            {
                resultado = new ModificacionUI_V2();
                resultado.state = 0;
                resultado.message = "";


                // When HavePendingRequest returns false, validation is skipped and the entity goes
                // straight to ApplyChanges.
                if (HavePendingRequest() == true)
                {
                    resultado2 = ValidateClientesZona2(clienteZona2);

                    resultado = resultado2;

                    // Verificar si se puede almacenar
                    if (resultado2.state != 0)
                    {
                        return resultado;
                    }
                }

                MainEntities contextApp = new MainEntities();
                try
                {

                    contextApp.ApplyChanges(clienteZona2);

                    // SaveChanges returns the number of rows written; zero means the entity's
                    // state produced no change, reported as 105.
                    if (contextApp.SaveChanges() <= 0)
                    {
                        resultado = RespuestaModificacion(105, "No se realizaron cambios");
                    }
                }
                finally
                {
                    if (contextApp != null)
                    {
                        contextApp.Dispose();
                    }
                }

            }
            catch (Exception dbEx)
            {
                AuditoriaTexto.ErroresWebUI(string.Concat("Error interno. ",
                                                          dbEx.GetBaseException().Message,
                                                          "\r\n",
                                                          Util.ObtenerMensajesPila(dbEx)));

                string errorMensaje = Util.ProcesarMensaje(this, dbEx);

                // Uses the processed message unless CadenaNula returns true for it, in which case
                // the raw stack messages are returned.
                resultado = RespuestaModificacion(106, (Utilitario.CadenaNula(errorMensaje) == false) ? errorMensaje : Util.ObtenerMensajesPila(dbEx));
            }

            return resultado;
        }

        /// <summary>
        /// Returns true when any row already has this IdZona2, counting in the database without
        /// loading rows.
        /// </summary>
        public bool ClientesZona2Duplicada(int IdZon2)
        {
            bool resultado = false;


            using (var context = new MainEntities())
            {
                var consulta = context.Clientes_Zona2
                                      .AsNoTracking()
                                      .Where(w => w.IdZona2 == IdZon2)
                                      .Count();

                if (consulta > 0)
                    resultado = true;
            }


            return resultado;
        }

        public int ClientesZona2Maxima()
        {
            using (MainEntities _entity = new MainEntities())
            {

                // Proposes the next id as the highest IdZona2 plus one. For ids 3 and 7 it returns
                // 8, and an empty table returns 1 because DefaultIfEmpty supplies 0.
                return Convert.ToInt32((int?)_entity.Clientes_Zona2.AsNoTracking().Select(m => m.IdZona2).DefaultIfEmpty().Max()) + 1;
            }
        }
    }
}
