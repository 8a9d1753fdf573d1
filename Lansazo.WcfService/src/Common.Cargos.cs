/*
 * Loads Nomina_Cargos rows by id, proposes the next cargo id and checks a cargo before it is
 * saved. Each public method opens and disposes its own MainEntities context. ValidateCargo reports
 * problems through a ModificacionUI_V2 status and message instead of throwing. For new cargos it
 * calls NominaCargosGet to detect an id that is already taken.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Linq.Expressions;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Nomina_Cargos> NominaCargosGet(Int32[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Nomina_Cargos.Where(x => ids.Contains(x.IdCargo)).ToList();
            }
        }

        public Int32 NominaCargosMaxima()
        {
            using (MainEntities context = new MainEntities())
            {
                // DefaultIfEmpty makes an empty table yield 0 instead of failing in Max, so the
                // first id proposed is 1; with ids 3 and 7 the result is 8.
                return Convert.ToInt32(context.Nomina_Cargos.Select(x => x.IdCargo).DefaultIfEmpty().Max()) + 1;
            }
        }

        /// <summary>
        /// Checks run in order and the first failure is returned; with no failure the response
        /// keeps StatusOk and an empty message.
        /// </summary>
        private ModificacionUI_V2 ValidateCargo(Nomina_Cargos entity)
        {
            Nomina_Cargos _entity = entity;
            ModificacionUI_V2 response = new ModificacionUI_V2();
            response.EstadoModificacion = (Int32)EEstadosEntradas.StatusOk;
            response.EstadoModificacionMSG = "";

            // Deleted entities skip every check, so a removal is never blocked by a missing code
            // or name.
            if (_entity.EntityState == EntityStateLocal.Deleted)
            {
                return response;
            }

            if (_entity.IdCargo == 0)
            {
                response.EstadoModificacion = (Int32)EEstadosEntradas.StatusErrorData;
                response.EstadoModificacionMSG = "El código del cargo es obligatorio";
                return response;
            }

            if (String.IsNullOrEmpty(_entity.NomCargo))
            {
                response.EstadoModificacion = (Int32)EEstadosEntradas.StatusErrorData;
                response.EstadoModificacionMSG = "El nombre del cargo es obligatorio";
                return response;
            }

            // Only Added entities are checked for duplicates, so an edited cargo is not rejected
            // for finding its own row.
            if (_entity.EntityState == EntityStateLocal.Added && NominaCargosGet(new Int32[] { _entity.IdCargo }).Count() > 0)
            {
                response.EstadoModificacion = (Int32)EEstadosEntradas.StatusErrorData;
                response.EstadoModificacionMSG = "El cargo ya existe";
                return response;
            }

            return response;
        }
    }
}
