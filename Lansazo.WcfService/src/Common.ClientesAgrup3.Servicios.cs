using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Remoting;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        // Clientes
        #region Clientes_Agrup3

        /// <summary>
        /// Retorna el ultimo codigo permitido para un referido 
        /// </summary>
        /// <returns>Ultimo codigo encontrado</returns>
        public int ClientesAgrup3Maxima()
        {
            //Retorna el ultimo codigo creado en el modelo seleccionado
            using (var dataContext = new MainEntities())
            {
                // DefaultIfEmpty(0) keeps Max from failing on an empty table, so the first number
                // offered is 1; with ids 1, 4 and 7 the result is 8. The value is read, not
                // reserved, so two callers can get the same number.
                return (dataContext.Clientes_Agrup3.Select(t => t.IdAgrup3).DefaultIfEmpty(0).Max()) + 1;
            }
        }

        /// <summary>
        /// Metodo para buscar Clientes_Agrup3 filtrandolos por nombre o codigo
        /// </summary>
        /// <param name="todos">Determina si la busqueda debe abarcar todos los registros</param>
        /// <param name="codigo">Codigo por el que debera filtrarse los resultados</param>
        /// <param name="descripcion">Descripcion por la que debera filtrarse los resultados</param>
        /// <returns>IEnumerable con los Clientes_Agrup3 que cupmplen con el filtro</returns>
        public IEnumerable<Clientes_Agrup3> ClientesAgrup3Find(bool todos, string codigo, string descripcion)
        {
            string sql = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if ((todos == false) && ((codigo.Length > 0) || (descripcion.Length > 0)))
            {
                if (codigo.Length > 0)
                {
                    // int.Parse throws FormatException on non-numeric text, so codigo must hold
                    // digits; the parsed value is bound as the LIKE pattern without wildcards, so
                    // "007" searches for "7".
                    var tmpCodigo = int.Parse(codigo);
                    sql += " Cast(it.IdAgrup3 AS System.String) LIKE @codigo";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("codigo", tmpCodigo.ToString()));
                }

                if (descripcion.Length > 0)
                {
                    // When a code filter was added, the description clause is joined to it with OR;
                    // when no code was given, the description clause stands alone.
                    sql = sql.Length > 0 ? $"{sql} OR (it.NomAgrup3 LIKE @descripcion)" : " (it.NomAgrup3 LIKE @descripcion)";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("descripcion", descripcion));
                }
            }

            using (var dataContext = new MainEntities())
            {
                IEnumerable<Clientes_Agrup3> returnData;

                // An empty filter string means no usable criteria, so the full table is returned,
                // the same as asking for all records.
                if ((todos == true) || (sql.IsNullOrEmpty()))
                {
                    returnData = dataContext.Clientes_Agrup3.AsNoTracking().OrderBy(t => t.NomAgrup3).ToList();
                }
                else
                {
                    // The string filter needs an object set rather than a DbSet, because
                    // Where(string, params) is the Entity SQL overload; NoTracking is set so the
                    // returned entities stay detached.
                    var objectSet = CreateNoTrackingSet<Clientes_Agrup3>(dataContext);
                    objectSet.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                    // Parameters are passed separately from the text, so user values are never
                    // spliced into the Entity SQL string.
                    returnData = objectSet.Where(sql, parameters.ToArray()).OrderBy(t => t.NomAgrup3).ToList();
                }

                return returnData;
            }
        }

        /// <summary>
        /// Metodo para obtener todos los registros de la tabla Clientes_Agrup3
        /// </summary>
        /// <returns>IEnumerable<EntidadBaseUI> que representa todos los registros de la tabla Clientes_Agrup3</returns>
        public IEnumerable<EntidadBaseUI> ClientesAgrup3FillsCombos()
        {
            using (var dataContext = new MainEntities())
            {
                // The list is built before the context is disposed; deferring it would leave a
                // query on a closed context.
                return dataContext.Clientes_Agrup3.Select(c => new EntidadBaseUI
                {
                    Codigo = c.IdAgrup3,
                    Descripcion = c.NomAgrup3
                }).ToList();
            }
        }

        #endregion
        #region Productos_Servicios

        /// <summary>
        /// Metodo para obtener un conjunto de registros de la entidad inventarios
        /// </summary>
        /// <param name="ids">Arreglo de enteros que contienen los ids de los registros que se desean obtener</param>
        /// <returns>IEnumerable con los objetos obtenidos</returns>
        public IEnumerable<Inventarios> ServiciosGet(int[] ids)
        {
            using (var dataContext = new MainEntities())
            {
                // ListaPrecios is loaded eagerly because the entities leave the context detached
                // and lazy loading would not work afterwards; an empty ids array yields an empty
                // list.
                return dataContext.Inventarios
                                  .Include("ListaPrecios")
                                  .AsNoTracking()
                                  .Where(t => ids.Contains(t.IdInventario))
                                  .ToList();
            }
        }

        /// <summary>
        /// Metodo para evalual las reglas de negocio vinculadas al guardado de un registro de la entidad Inventarios
        /// </summary>
        /// <param name="servicio">Inventario que sera evaluado</param>
        /// <returns>ModificacionUI_V2 con el estado de la evaluacion</returns>
        private ModificacionUI_V2 ValidateServicio(Inventarios servicio)
        {
            var result = new ModificacionUI_V2
            {
                isSuccessful = 0,
                message = string.Empty
            };

            // The system-record check runs before everything else, including deletes, and its
            // error code is returned as is.
            var tmpResult = General.ValidateSystemRecord<Inventarios>(servicio,
                                                            t => t.LansazoAgi,
                                                            t => t.LansazoRec,
                                                            servicio.CustomRecordState());

            if (tmpResult.isSuccessful != 0)
            {
                return tmpResult;
            }

            //Al eliminar no se evaluan las demas reglas
            if (servicio.CustomRecordState() == Modificaciones_Modo.Eliminar)
            {
                return result;
            }

            if (servicio.Codigo.IsNullOrEmpty())
            {
                result.isSuccessful = -9;
                result.message = "Ingrese el código del servicio";

                return result;
            }

            if (servicio.CuentaInventario.IsNullOrEmpty())
            {
                result.isSuccessful = -10;
                result.message = "Ingrese la cuenta de inventario";

                return result;
            }

            //Chequear que no exista un servicio con el mismo codigo al agregarlo
            if (servicio.CustomRecordState() == Modificaciones_Modo.Agregar && InventariosCodigoExists(servicio.Codigo))
            {
                result.isSuccessful = -1;
                result.message = "Ya existe un Servicio con el mismo Código";

                return result;
            }

            return result;
        }

        /// <summary>
        /// Metodo que se encargara de guardar los cambios realizados en un registro de la entidad Inventario
        /// </summary>
        /// <param name="servicio">Inventario a actualizar</param>
        /// <returns>ModificacionUI_V2 con el status del guardado</returns>
        public ModificacionUI_V2 ServiciosSaveChanges(Inventarios servicio)
        {
            var result = new ModificacionUI_V2
            {
                isSuccessful = 0,
                message = string.Empty
            };

            try
            {
                // With ValidarReglas off, the record is saved with no business checks at all.
                if (ValidarReglas)
                {
                    ModificacionUI_V2 reglas = ValidateServicio(servicio);

                    if (reglas.isSuccessful != 0)
                    {
                        return reglas;
                    }
                }

                using (var dataContext = new MainEntities())
                {
                    dataContext.ApplyChanges(servicio);

                    // Zero affected rows is reported as a save error with code -105 rather than as
                    // success.
                    if (dataContext.SaveChanges() <= 0)
                    {
                        return ModificacionUI_V2.Get(-105, MensajesUI.ErrorGuardar);
                    }

                    //Agregar el id del registro guardado al resultado del metodo
                    result.Add(servicio.IdInventario);

                    //Recuperarr las fechas generadas y establecerlas en los objetos anonimos
                    //para que los front  recuperen las fechas
                    var tmpFechas = dataContext.Inventarios.Where(t => t.IdInventario == servicio.IdInventario)
                                                           .Select(t => new List<DateTime?> { t.FechaCreacion, t.FechaUltModificacion })
                                                           .FirstOrDefault();

                    // If the row cannot be read back, the id is still returned, only without
                    // dates.
                    if (tmpFechas == null)
                    {
                        return result;
                    }

                    result.setFechaCreacion(tmpFechas[0] ?? null);
                    result.setFechaUltModificacion(tmpFechas[1] ?? null);
                }

                return result;
            }
            catch (Exception ex)
            {
                Log.Error("Task execution error, Type: " + ex.GetType() +
                                ", Message: " + ex.GetMessage());

                string tmpExcepcionMsg = ExceptionMessage(ex);
                // Exceptions end up as result code 106, preferring the message built by
                // ExceptionMessage and falling back to the raw exception text.
                return ModificacionUI_V2.Get(106, tmpExcepcionMsg.IsNullOrEmpty() ? ex.GetMessage() : tmpExcepcionMsg);
            }
        }

        #endregion
    }
}
