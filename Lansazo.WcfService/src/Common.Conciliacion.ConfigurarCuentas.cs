using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{

    /// <summary>
    /// wcf service Lansazo basic business logic or functions, used for utilities, common operations and maintenance
    /// Update all your wcf system service common operations (CRUD plus others, maintenance) here
    /// </summary>
    public partial class Common
    {
        #region Conciliación

        #region Tipos

        /// <summary>
        /// Método que busca tipos de conciliaciones
        /// </summary>
        /// <param name="todos">¿Retornar todos los registros?</param>
        /// <param name="codigo">Codigo</param>
        /// <param name="descripcion">Descripción</param>
        /// <returns>Lista con los tipos solicitados o con todos si <paramref name="todos"/> es verdadero.</returns>
        public IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoFind(Boolean todos, String codigo, String descripcion)
        {
            var likeFilter = String.Empty;
            var parameters = new List<ObjectParameter>();
            if (!todos)
            {
                // codigo and descripcion must not be null, because Length is read directly. An
                // empty string means no filter on that field.
                if (codigo.Length > 0)
                {
                    likeFilter += " it.IdTipo = @IdTipo";
                    // The code is compared as a number, so the text is converted before it is
                    // bound to the parameter.
                    var codigoInt = codigo.ToInt();
                    parameters.Add(new ObjectParameter("IdTipo", codigoInt));
                }

                if (descripcion.Length > 0)
                {
                    // descripcion is bound unchanged, so any wildcards in the like pattern must
                    // come from the caller.
                    likeFilter = likeFilter.AndWhere("it.NomTipo like @NomTipo");
                    parameters.Add(new ObjectParameter("NomTipo", descripcion));
                }
            }

            using (MainEntities context = new MainEntities())
            {
                if (todos || likeFilter.Length == 0)
                {
                    return context.ConciliacionBanc_Tipos
                        .AsNoTracking()
                        .OrderBy(it => it.NomTipo)
                        .ToList();
                }

                // The text filter built above only works through this query set, because the plain
                // DbSet does not accept a string predicate.
                var objQuery = this.CreateNoTrackingSet<ConciliacionBanc_Tipos>(context);
                // Rows come back detached, so changes made to them by the caller are never saved
                // through this context.
                objQuery.MergeOption = MergeOption.NoTracking;
                var result = objQuery
                    .Where(likeFilter, parameters.ToArray())
                    .OrderBy(it => it.NomTipo)
                    .ToList();

                return result;
            }
        }

        /// <summary>
        /// Método que determina si el tipo de conciliación bancaria incluye un campo especial
        /// </summary>
        /// <param name="id">Tipo de conciliación bancaria a comprobar</param>
        /// <returns>true si el campo especial está activado, false de lo contrario</returns>
        public bool ConciliacionTipoCampoEspecial(int id)
        {
            using (MainEntities context = new MainEntities())
            {
                // Single throws when no type, or more than one type, has this id. A missing id
                // therefore reaches the caller as an exception, not as false.
                return context.ConciliacionBanc_Tipos
                    .AsNoTracking()
                    .Single(i => id == i.IdTipo)
                    .EsEspecial;
            }
        }

        #endregion

        #region ConfiguracionCuentas

        public IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancariaConfigurarCuentasGet(int[] ids)
        {
            using (MainEntities entities = new MainEntities())
            {
                // Only configurations whose IdConfig is in ids are returned. An empty array yields
                // an empty list.
                var list = entities.ConciliacionBanc_Config_Cuentas
                    .AsNoTracking()
                    .Where(i => ids.Contains(i.IdConfig))
                    .ToList();

                return list;
            }
        }

        /// <summary>
        /// Método encargado de guardar los datos en base de datos
        /// </summary>
        /// <param name="conciliacion">Instancia con los datos de la conciliación</param>
        /// <returns>Correcto si la conciliación es guardada correctamente o fallida con informe de errores en caso de algún problema durante el proceso</returns>
        public EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges(ConciliacionBanc_Config_Cuentas conciliacion)
        {
            EntidadBaseUI result = new EntidadBaseUI() { Codigo = 0, Error = false };
            using (MainEntities entities = new MainEntities())
            {
                // ApplyChanges attaches the received instance with the change state it carries.
                // That state decides whether SaveChanges inserts, updates or deletes.
                entities.ApplyChanges(conciliacion);

                try
                {
                    // SaveChanges returns the number of rows written. When it writes none, Codigo
                    // stays 0 and the result still reports success.
                    if (entities.SaveChanges() > 0)
                    {
                        // IdConfig is read after SaveChanges, so it holds the key as stored.
                        result.Codigo = conciliacion.IdConfig;
                    }
                }
                catch (Exception ex)
                {
                    // Any save exception is turned into a failed result with its messages instead
                    // of reaching the caller.
                    result.Fallido(this.ObtenerPreMensajes(ex));
                }
            }

            return result;
        }

        public IEnumerable<EntidadBaseUI> ConciliacionBancariaConfigurarCuentasFillComboCuenta()
        {
            using (MainEntities entities = new MainEntities())
            {
                // Every ledger account is projected to a code and description pair for a selection
                // list, with no ordering applied.
                var list = entities.Cuentas
                    .AsNoTracking()
                    .Select(i => new EntidadBaseUI() { Codigo = i.IdCuenta, Descripcion = i.NomCuenta })
                    .ToList();

                return list;
            }
        }

        /// <summary>
        /// Método que busca cuentas bancarias para la conciliación
        /// </summary>
        /// <param name="todos">¿Retornar todos los registros?</param>
        /// <param name="PalabraClave">Código o Nombre</param>
        /// <param name="IdAgrup">Agrupación</param>
        /// <returns>Lista con las cuentas solicitadas o con todas si <paramref name="todos"/> es verdadero.</returns>
        public IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancariaConfigurarCuentaFind(Boolean todos, String PalabraClave, String IdAgrup)
        {
            var likeFilter = String.Empty;
            var parameters = new List<ObjectParameter>();
            if (!todos)
            {
                // PalabraClave and IdAgrup must not be null, because Length is read directly. An
                // empty string skips that criterion.
                if (PalabraClave.Length > 0)
                {
                    // The keyword is matched against the configured PalabraClave. It is bound
                    // unchanged, so the caller supplies any wildcards.
                    likeFilter += " it.PalabraClave like @RefCuenta";
                    parameters.Add(new ObjectParameter("RefCuenta", PalabraClave));
                }

                if (IdAgrup.Length > 0)
                {
                    likeFilter = likeFilter.AndWhere("it.IdAgrup = @IdAgrup");
                    var IdAgrupInt = IdAgrup.ToInt();
                    parameters.Add(new ObjectParameter("IdAgrup", IdAgrupInt));
                }
            }

            using (MainEntities context = new MainEntities())
            {
                // Without criteria, every configuration is returned ordered by IdConfig.
                if (todos || likeFilter.Length == 0)
                {
                    return context.ConciliacionBanc_Config_Cuentas
                        .AsNoTracking()
                        .OrderBy(it => it.IdConfig)
                        .ToList();
                }

                var objQuery = this.CreateNoTrackingSet<ConciliacionBanc_Config_Cuentas>(context);
                objQuery.MergeOption = MergeOption.NoTracking;
                var result = objQuery
                    .Where(likeFilter, parameters.ToArray())
                    .OrderBy(it => it.IdConfig)
                    .ToList();

                return result;
            }
        }

        #endregion

        #region Agrupacion
        /// <summary>
        /// Método que busca si ya existe una agrupación con el número indicado
        /// </summary>
        /// <returns>True si ya existe una agrupación con ese número False de lo contrario</returns>
        public bool ConciliacionAgrupacionDuplicado(int IdAgrup)
        {
            var result = false;
            using (MainEntities context = new MainEntities())
            {
                var list = context.ConciliacionBanc_Config_Agrup.AsNoTracking();

                // The method only tests whether a row exists, so the count itself is never used.
                if (list.Where(i => i.IdAgrup == IdAgrup).Count() > 0)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Método que busca la agrupación de cuentas máxima
        /// </summary>
        /// <returns>la agrupación de cuentas máxima</returns>
        public int ConciliacionAgrupacionMaxima()
        {
            using (MainEntities context = new MainEntities())
            {
                var IdAgrupmaximo = context.ConciliacionBanc_Config_Agrup.AsNoTracking();

                // With no groupings, DefaultIfEmpty supplies 0, so the first proposed number is 1.
                // With groupings 3 and 7 it proposes 8. The number is only proposed here and
                // nothing is reserved.
                return (((int?)IdAgrupmaximo.Select(i => i.IdAgrup)
                                     .DefaultIfEmpty()
                                     .Max()).ToInt() + 1);
            }
        }
        #endregion
        #endregion
    }
}
