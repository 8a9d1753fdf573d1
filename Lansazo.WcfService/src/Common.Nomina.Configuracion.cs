/*
 * Reads and saves payroll bases, movement items, income and deduction configurations, and account
 * configurations. Every method opens its own MainEntities context and disposes it before
 * returning. The save methods push the incoming entity's recorded state into that context with
 * ApplyChanges and then call SaveChanges. Configuration saves report their outcome through a
 * ModificacionUI instead of a bool. The configuration search turns its optional string arguments
 * into a parameterized Entity SQL filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data.Entity;
using Lansazo.General;
using Lansazo.DataAccess;
using Microsoft.SqlServer.Management.Smo;
using System.Web.Configuration;
using System.Net.Mail;
using System.ServiceProcess;
using System.Data.Entity.Infrastructure;
using System.Net.Http;
using System.Diagnostics.Eventing.Reader;
using System.Net.Mime;
using System.Runtime.Caching;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region "Nomina Bases"
        /// <summary>
        /// Returns true only when SaveChanges writes at least one row, so an entity with no
        /// recorded changes yields false.
        /// </summary>
        public bool NominaBasesSaveChanges(Nomina_Bases nb)
        {
            using (var dbContext = new MainEntities())
            {
                dbContext.ApplyChanges(nb);

                if (dbContext.SaveChanges() > 0)
                    return true;
                return false;
            }
        }

        public List<Nomina_Bases> NominaBasesGet(int[] IdBases)
        {
            using (var dbContext = new MainEntities())
            {
                // Contains on the array becomes an IN list, so an empty array returns an empty
                // list.
                return dbContext.Nomina_Bases.Where(x => IdBases.Contains(x.IdBase)).ToList();
            }
        }

        public int NominaBasesMaxima()
        {
            using (var dbContext = new MainEntities())
            {
                // DefaultIfEmpty(0) makes an empty table give 1; with stored ids 3 and 7 the
                // result is 8.
                return dbContext.Nomina_Bases.Select(x => x.IdBase).DefaultIfEmpty(0).Max() + 1;
            }
        }
        #endregion

        #region"Nomina Item Movimientos"
        public bool NominaMovimientosItemsSaveChanges(Nomina_Movimientos nomMov, bool esDias)
        {
            using (var dbContext = new MainEntities())
            {
                DbSet<Nomina_Movimientos> nomMovDbSet = dbContext.Nomina_Movimientos;
                // An existing movement is matched on header, client and item together.
                var nomMovTmp = from x in nomMovDbSet
                                where x.IdEncab == nomMov.IdEncab && x.IdCliente == nomMov.IdCliente && x.IdItem == nomMov.IdItem
                                select x;
                // Only exactly one match is updated; zero or several matches go down the insert
                // path.
                if (nomMovTmp.Count() == 1)
                {
                    // When esDias is true only Monto is copied and the stored quantity is kept.
                    if (esDias == false)
                        nomMovTmp.First().Cantidad = nomMov.Cantidad;
                    nomMovTmp.First().Monto = nomMov.Monto;
                    // The stored row replaces nomMov, so ApplyChanges and MarkAsUnchanged act on
                    // it and not on the caller's object.
                    nomMov = nomMovTmp.First();
                }
                else
                {
                    // A new movement with zero quantity is not stored and is still reported as
                    // success.
                    if (nomMov.Cantidad == 0)
                        return true;
                    MarkObjectTracker.MarkAsAdded(nomMov);
                }

                dbContext.ApplyChanges(nomMov);

                bool save = dbContext.SaveChanges() > 0;
                // The entity is marked unchanged only after a successful write, so a failed save
                // keeps its added or modified state.
                if (save)
                    MarkObjectTracker.MarkAsUnchanged(nomMov);
                return save;
            }
        }
        #endregion

        #region"Nomina Configuracion Ingreso / Descuento"
        public List<Nomina_Configuracion> NominaConfiguracionFind(bool todos, string idPlantilla, string idBase, string idItem)
        {
            int idPalntillaTmp = 0;
            string where = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (todos == false && idPlantilla.aInt() > 0)
            {
                idPalntillaTmp = idPlantilla.aInt();
                where += "  o.IdConfig = (select top 1 IdConfig from Nomina_Configuracion where IdPlantilla = @idPlantilla)";
                parameters.Add(new ObjectParameter("idPlantilla", idPalntillaTmp));
            }

            if (idBase.aInt() > 0)
            {
                int idBaseTmp = idBase.aInt();
                where += (where == "" ? "" : " and ") + "  o.IdBase = @IdBase";
                parameters.Add(new ObjectParameter("idBase", idBaseTmp));
            }

            if (idItem.aInt() > 0)
            {
                int idItemTmp = idItem.aInt();
                where += (where == "" ? "" : " and ") + "  o.IdItem = @IdItem";
                parameters.Add(new ObjectParameter("idItem", idItemTmp));
            }

            using (var dbContext = new MainEntities())
            {
                // With no usable filter, all configurations are loaded and ordered by IdItem; the
                // filtered path orders by IdConfig instead.
                if (todos == true || where == "")
                {
                    return dbContext.Nomina_Configuracion.Include("Nomina_PlantillasItems").OrderBy(x => x.IdItem).ToList();
                }
                else
                {
                    ObjectSet<Nomina_Configuracion> configuraciones = CreateNoTrackingSet<Nomina_Configuracion>(dbContext);
                    // NoTracking makes the returned configurations detached from the context.
                    configuraciones.MergeOption = MergeOption.NoTracking;
                    return configuraciones.Include("Nomina_PlantillasItems").Where(where, parameters.ToArray()).OrderBy(x => x.IdConfig).ToList();
                }
            }
        }

        public ModificacionUI NominaConfiguracionSaveChanges(Nomina_Configuracion nc)
        {
            ModificacionUI mui = new ModificacionUI();
            // This default result is returned unchanged when SaveChanges writes nothing.
            mui.Resultado = global::Lansazo.General.Resultado.CorrectoNoInterno;

            using (var dbContext = new MainEntities())
            {
                dbContext.ApplyChanges(nc);
                try
                {
                    if (dbContext.SaveChanges() <= 0)
                        return mui;
                }
                catch (Exception ex)
                {
                    // Save exceptions are turned into an error message on the result instead of
                    // being thrown to the caller.
                    mui.DefinirError(ObtenerMensajeError(ex));
                    return mui;
                }
                // IdConfig is read after the save, so any key set during the save is what the
                // caller receives.
                mui.Resultado = nc.IdConfig;
                return mui;
            }
        }

        public bool NominaConfiguracionesDeleteAll(int IdConfig)
        {
            bool cc = false;
            using (var dbContext = new MainEntities())
            {
                // The stored procedure fills the "exito" output parameter; only a value that
                // converts to 1 gives true, and null or any other value gives false.
                ObjectParameter idGenerado = new ObjectParameter("exito", typeof(int));
                dbContext.NominaConfiguracionesDeleteAll(IdConfig, idGenerado);
                if (idGenerado.Value == null)
                    return false;
                if (idGenerado.Value.ToString().aInt() == 1)
                    return true;
            }
            return cc;
        }
        #endregion

        #region"Configuracion Cuentas"
        /// <summary>
        /// Follows NominaConfiguracionSaveChanges step for step and also returns nc.IdConfig on a
        /// successful write.
        /// </summary>
        public ModificacionUI NominaConfiguracionCuentasSaveChanges(Nomina_Configuracion_Cuentas nc)
        {
            ModificacionUI mui = new ModificacionUI();
            mui.Resultado = global::Lansazo.General.Resultado.CorrectoNoInterno;

            using (var dbContext = new MainEntities())
            {
                dbContext.ApplyChanges(nc);
                try
                {
                    if (dbContext.SaveChanges() <= 0)
                        return mui;
                }
                catch (Exception ex)
                {
                    mui.DefinirError(ObtenerMensajeError(ex));
                    return mui;
                }
                mui.Resultado = nc.IdConfig;
                return mui;
            }
        }
        #endregion
    }
}
