/*
 * Searches, reads, deletes and saves inventory data, each method opening its own data context and
 * disposing it before returning. The two search methods turn optional filter arguments into an
 * Entity SQL predicate string with a matching parameter list, run it against either the inventory
 * set or the inventory-with-image view, and return results sorted by name. The delete routine
 * first runs a private permission check, then calls a stored procedure and reports the outcome
 * through an Estado/Mensaje pair, where 0 means success. All queries are materialized with ToList
 * or FirstOrDefault before the context is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.SqlTypes;
using Lansazo.General;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Linq.Expressions;
using System.Data.Entity.Infrastructure;
using System;
using System.Data.Entity;
using System.Data;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Retorna el listado de productos
        /// </summary>
        /// <param name="todos">Si es a todos no aplica los filtros</param>
        /// <param name="agrupacion1">Agrupación Seleccionado</param>
        /// <param name="agrupacion2">Agrupación Seleccionado</param>
        /// <param name="nombre">Nombre del producto</param>
        /// <param name="codigo">Código del producto</param>
        /// <returns></returns>
        public IEnumerable<Inventarios> ProductosFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo, bool EsInclude)
        {

            List<ObjectParameter> Parametros = new List<ObjectParameter>();
            int cc = 0;
            string Where = "";

            // The always-true seed clause "1 = @C0" lets every later filter be appended with a
            // leading " and ", whatever combination of filters is present.
            Parametros.Add(new ObjectParameter("C0", 1));
            Where += "1 = @C0";

            do
            {
                if (todos)
                    break;

                // Filters apply only to non-empty strings, so callers must pass empty strings
                // rather than null. A non-numeric agrupacion1 or agrupacion2 makes Convert.ToInt32
                // throw FormatException before any query runs.
                if (agrupacion1.Length > 0)
                {
                    cc = Convert.ToInt32(agrupacion1);
                    Where += " and it.IdAgrup1 = @C1";
                    Parametros.Add(new ObjectParameter("C1", cc ));
                }
                if (agrupacion2.Length > 0)
                {
                    int agr2 = Convert.ToInt32(agrupacion2);
                    Where += " and it.IdAgrup2 = @C2";
                    Parametros.Add(new ObjectParameter("C2", agr2));
                }
                if (nombre.Length > 0)
                {
                    // Example: agrupacion1 "5" and nombre "tor" with the other filters empty give
                    // "1 = @C0 and it.IdAgrup1 = @C1 and it.NomInventario like @C3", with C1 = 5
                    // and C3 = "%tor%", which matches the text anywhere in the name.
                    Where += " and it.NomInventario like @C3";
                    Parametros.Add(new ObjectParameter("C3", "%"+nombre+"%"));
                }
                if (codigo.Length <= 0)
                    break;
                Where += " and it.CodInventario = @C4";
                Parametros.Add(new ObjectParameter("C4", codigo));
            } while (false);

            // Each parameter name used in Where has a matching ObjectParameter added alongside it,
            // so the string and the array stay aligned when passed together.
            var ctx = GetCtx();

            try
            { 
                var query = this.CreateNoTrackingSet<Inventarios>(ctx);
                query.MergeOption = MergeOption.NoTracking;

                // ToList runs the query inside the try, because the finally block disposes the
                // context and a deferred sequence could not be enumerated afterwards.
                if ( EsInclude == false )
                    return this.CreateNoTrackingSet<Inventarios>(ctx).Where(Where, Parametros.ToArray())
                                .OrderBy(p => p.NomInventario).ToList();
                else
                    return this.CreateNoTrackingSet<Inventarios>(ctx).Where(Where, Parametros.ToArray())
                                .OrderBy(p => p.NomInventario).ToList();
            }
            finally
            {
                if (ctx != null) { ctx.Dispose(); }
            }            
        }

        /// <summary>
        /// Obtiene el listado de productos con imagen
        /// </summary>
        /// <param name="todos">True - Todos ó False - con filtros</param>
        /// <param name="agrupacion1">Agrupación 1</param>
        /// <param name="agrupacion2">Agrupación 2</param>
        /// <param name="nombre">Nombre del producto</param>
        /// <param name="codigo">Código Producto</param>
        /// <returns></returns>
        public IEnumerable<VInventariosImagen> ProductosImageFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo)
        {

            List<ObjectParameter> Parametros = new List<ObjectParameter>();
            int cc = 0;
            string Where = "";

            Parametros.Add(new ObjectParameter("C0", 1));
            Where += "1 = @C0";

            // The filter-building steps match ProductosFind exactly, with the same parameter names
            // C0 to C4 and the same empty-string rules, so both searches accept the same inputs.
            do
            {
                if ( todos ) 
                    break;

                if (agrupacion1.Length > 0)
                {
                    cc = Convert.ToInt32(agrupacion1);
                    Where += " and it.IdAgrup1 = @C1";
                    Parametros.Add(new ObjectParameter("C1", cc));
                }
                if (agrupacion2.Length > 0)
                {
                    int agr2 = Convert.ToInt32(agrupacion2);
                    Where += " and it.IdAgrup2 = @C2";
                    Parametros.Add(new ObjectParameter("C2", agr2));
                }
                if (nombre.Length > 0)
                {
                    Where += " and it.NomInventario like @C3";
                    Parametros.Add(new ObjectParameter("C3", "%" + nombre + "%"));
                }
                if (codigo.Length <= 0)
                    break;
                Where += " and it.CodInventario = @C4";
                Parametros.Add(new ObjectParameter("C4", codigo));
            } while (false);

            // The view context gets a 5-minute command timeout (60 × 5 = 300 seconds) before the
            // query is built.
            var ctx = GetCtxV();
            try
            {
                ((IObjectContextAdapter)ctx).ObjectContext.CommandTimeout = 60 * 5;

                var query = this.CreateNoTrackingSet<VInventariosImagen>(ctx);
                query.MergeOption = MergeOption.NoTracking;


                // The predicate uses the Entity SQL alias "it" for the current row, so the column
                // names must match properties of VInventariosImagen.
                return query.Where(Where, Parametros.ToArray())
                            .OrderBy(p => p.NomInventario).ToList();

            }
            finally
            {
                if (ctx != null) { ctx.Dispose(); }
            }            
        }

        /// <summary>
        /// Retorna la imagen del producto seleccionado
        /// </summary>
        /// <param name="idInv">Id. del inventario</param>
        /// <returns></returns>
        public IEnumerable<VInventariosImagen> ProductoImagenGet(Int32 idInv)
        {
            var ctx = GetCtxV();

            try
            {
                ((IObjectContextAdapter)ctx).ObjectContext.CommandTimeout = 60 * 5;

                // Filters on IdInventario and returns every matching image row. An unknown id
                // returns an empty list, not null.
                IEnumerable<VInventariosImagen> resul = ctx.VInventariosImagen.Where(w => w.IdInventario == idInv);

                return resul.ToList();
            }
            finally
            {
                if (ctx != null) { ctx.Dispose(); }
            }
        }

        /// <summary>
        /// Retorna el estado de la forma de modificar los datos del inventario
        /// </summary>
        /// <param name="idInv">Id. del inventario</param>
        /// <returns>Estado 0 - Ok u otro error</returns>
        private DataAccess.ModificacionUI_V2 CreateModificacionUI(Int32 idInv)
        {
            DataAccess.ModificacionUI_V2 Resul = new DataAccess.ModificacionUI_V2();
            Resul.Estado = 0;
            Resul.Mensaje = "";

            // Verificamos los permisos
            if (this.Inventarios(new int[] { idInv }).First().ModificaInv != Convert.ToByte(Enumeraciones.ObjetoModificacion.Modifica) )
            {
                Resul.Estado = (int)Mensaje.TipoMensaje.Advertencia;
                Resul.Mensaje = "No Tiene Permisos para Modificar";
            }

            return Resul;
        }

        /// <summary>
        /// Borra un inventario
        /// </summary>
        /// <param name="idInv">Id. Inventario</param>
        /// <returns>Borrado = True -o- False</returns>
        public DataAccess.ModificacionUI_V2 InventariosDeleteALL(Int32 idInv)
        {
            DataAccess.ModificacionUI_V2 Resul = new DataAccess.ModificacionUI_V2();

            try
            {
                bool Resultado = false;

                Resul.Estado = 0;
                Resul.Mensaje = "";

                // Modifiacción de datos
                if (this.TienePermisos())
                {
                    // Verifica si se puede modificar el registro
                    Resul = CreateModificacionUI(idInv);
                    if (Resul.Estado != 0)
                        return Resul;
                }

                // Borra los datos
                using (MainEntities ctx = new MainEntities())
                {
                    // "exito" is an output parameter filled by the stored procedure, and its value
                    // is read only after the call returns.
                    ObjectParameter pError = new ObjectParameter("exito", typeof(int));

                    ctx.InventariosDeleteALL(new int?(idInv), UsuarioActual, pError);

                    // Convert.ToBoolean treats any non-zero integer as true, so any non-zero exito
                    // counts as a successful delete.
                    if (Convert.ToBoolean(pError.Value)) { Resultado = true; }
                }

                // Estado and Mensaje are set together: 0 with an empty message on success, or the
                // Error type with a fixed message otherwise.
                Resul.Estado = (Resultado == true) ?
                    0 : (int)Mensaje.TipoMensaje.Error;
                Resul.Mensaje = (Resultado == true) ?
                    "" : "No se pudo Borrar el Registro";
                
            }
            catch (Exception ex)
            {
                // Failures are logged with the failing method's name and the full exception text,
                // then turned into an Error state instead of being rethrown.
                Log.Insertar("Error en la Rutina : " +
                            ex.TargetSite.Name + " Mensaje : " + ex.ToString());

                var Error = this.WebExceptionMensaje(ex);

                // Error General
                Resul.Estado = (int)Mensaje.TipoMensaje.Error;
                // The readable message from WebExceptionMensaje is preferred, and the full
                // exception text is used when it comes back null or empty.
                Resul.Mensaje = String.IsNullOrEmpty(Error) ? ex.ToString() : Error;
            }

            return Resul;
        }

        /// <summary>
        /// Guarda datos relacionados con los inventarios de tipo especial
        /// </summary>
        /// <param name="inv">Datos del inventario especial</param>
        /// <returns></returns>
        public bool Inventarios_EspecialSaveChanges(Inventarios_Especial inv)
        {
            using ( MainEntities ctx = new MainEntities())
            {
                // ApplyChanges copies the state carried by inv into the new context. The method
                // returns true only when SaveChanges reports at least one written object, so an
                // unchanged entity returns false.
                ctx.ApplyChanges(inv);
                return ctx.SaveChanges() > 0;
            }
        }

        /// <summary>
        /// Retorna la informacion del inventario
        /// </summary>
        /// <param name="idinv">Id. inventario</param>
        /// <returns></returns>
        public Inventarios_Especial Inventarios_EspecialGet(Int32 idinv)
        {
            using (MainEntities ctx = new MainEntities())
            {
                // FirstOrDefault returns null when no row has this IdInventario, and it runs the
                // query before the using block disposes the context.
                return ctx.Inventarios_Especial.Where(w => w.IdInventario == idinv ).FirstOrDefault();
            }
        }
    }
}
