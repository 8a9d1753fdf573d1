/*
 * Reads and saves inventory and horizontal-property (PH) records for the Common service. Each
 * method opens its own MainEntities context and disposes it before returning, so read results are
 * built with ToList while the context is still open. Saves pass the entity to ApplyChanges, call
 * SaveChanges, and report the outcome through a return value instead of throwing. PH types carry
 * their id from the caller: PHTiposMaxima proposes the next one and PHTiposDuplicada tests one,
 * because PHTiposSaveChanges returns no id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Timers;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region BalanzasPorEquipo

        /// <summary>
        /// Obtiene las balanzas por equipo
        /// </summary>
        /// <returns>Retorna "Todas las balanzas por equipo"</returns>
        public IEnumerable<Inventarios_Balanzas_PorEquipo> BalanzasPorEquipoGet()
        {
            using (MainEntities dbContext = new MainEntities())
            {
                // ToList runs the query now; a lazy query returned from here would run only after
                // the context was disposed.
                return dbContext.Inventarios_Balanzas_PorEquipo.Select(c=>c).ToList();
            }
        }


        /// <summary>
        /// Returns the saved record's IdAuto, or 0 when nothing was written or any exception
        /// occurred, so callers cannot tell failure from an unchanged entity.
        /// </summary>
        public int BalanzasPorEquipoSaveChanges(Inventarios_Balanzas_PorEquipo balEq)
        {
            try
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    dbContext.ApplyChanges(balEq);
                    // SaveChanges returns the number of rows written, so 0 means the entity
                    // carried no pending changes.
                    if (dbContext.SaveChanges() > 0)
                        return balEq.IdAuto;

                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #endregion BalanzasPorEquipo      
   

        #region Combos Clasificacion Impuestos

        /// <summary>
        /// Obtiene la clasificacion impuestos para llenar combo
        /// </summary>
        /// <returns></returns>
        public IEnumerable<EntidadBaseUI> ClasifImptoFillsCombos()
        {
            using (MainEntities dbContext = new MainEntities())
            {
                // Only the id and name are projected into EntidadBaseUI, which is the shape the
                // combo needs.
                var clasifImp = (from ci in dbContext.Inventarios_ClasifImpto
                                 select new EntidadBaseUI
                                 {
                                     Codigo = ci.IdClasifImpto,
                                     Descripcion = ci.NomClasifImpto
                                 }).ToList();

                return clasifImp;
            }
        }

        #endregion Fin Combos Clasificacion Impuestos


        #region PH Conjuntos

        public IEnumerable<PH_Conjuntos> PHCojuntosGet(int[] ids)
        {
            using (MainEntities dbContext = new MainEntities())
            {
                // Contains on the local array becomes a set-membership test in the store query; an
                // empty array yields an empty list, and ids with no matching row are simply
                // absent.
                var PH_Conjuntos = (from ph in dbContext.PH_Conjuntos
                    where 
                        ids.Contains(ph.IdConjunto)                        
                    select ph).ToList();                    

                return PH_Conjuntos;
            }
        }

        public IEnumerable<PH_Inmuebles> PHInmueblesGet(int[] ids)
        {
            using (MainEntities dbContext = new MainEntities())
            {
                var PH_Inmuebles = (from ph in dbContext.PH_Inmuebles
                                    where
                                        ids.Contains(ph.IdInmueble)
                                    select ph).ToList();

                return PH_Inmuebles;
            }
        }

        public IEnumerable<PH_Tipos> PHTiposGet(int[] ids)
        {
            using (MainEntities dbContext = new MainEntities())
            {
                var PH_Tipos = (from ph in dbContext.PH_Tipos
                                   where
                                       ids.Contains(ph.IdTipo)
                                   select ph).ToList();

                return PH_Tipos;
            }
        }

        public int PHTiposMaxima()
        {
            using (MainEntities dbContext = new MainEntities())
            {
                // DefaultIfEmpty makes an empty table give 0 instead of failing on Max, so the
                // result is 1 there; with a highest IdTipo of 130 it returns 131.
                return (from ph in dbContext.PH_Tipos select ph.IdTipo).DefaultIfEmpty().Max() + 1;
            }
        }

        /// <summary>
        /// The result starts as Codigo 0 with VActiva false, and only a successful save changes it.
        /// </summary>
        public EntidadBaseUI PHConjuntosSaveChanges(PH_Conjuntos con)
        {
            EntidadBaseUI entUI = new EntidadBaseUI();
            entUI.Codigo = 0;
            entUI.VActiva = false;
            try
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    dbContext.ApplyChanges(con);
                    if (dbContext.SaveChanges() > 0)
                    {
                        // IdConjunto is read after SaveChanges, so it holds whatever key the saved
                        // entity carries at that point.
                        entUI.Codigo = con.IdConjunto;
                    }
                }
            }
            catch (Exception ex)
            {
                // Concatenating the exception appends its full text, stack trace included, to the
                // message; Codigo stays 0.
                entUI.Mensaje = "Errror en el procedimiento PHConjuntosSaveChanges" + ex;
            }
            return entUI;
        }

        public EntidadBaseUI PHInmueblesSaveChanges(PH_Inmuebles inm)
        {
            EntidadBaseUI entUI = new EntidadBaseUI();
            entUI.Codigo = 0;
            entUI.VActiva = false;
            try
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    dbContext.ApplyChanges(inm);
                    if (dbContext.SaveChanges() > 0)
                    {
                        // Codigo carries the saved IdInmueble, and VActiva stays false even on
                        // success.
                        entUI.Codigo = inm.IdInmueble;
                    }
                }
            }
            catch (Exception ex)
            {
                entUI.Mensaje = "Errror en el procedimiento PHInmueblesSaveChanges" + ex;
            }
            return entUI;
        }

        #endregion PH Conjuntos

        #region PH Tipos

        /// <summary>
        /// Unlike the other PH saves, success is reported by VActiva set to true while Codigo stays
        /// 0, because the caller already chose IdTipo.
        /// </summary>
        public EntidadBaseUI PHTiposSaveChanges(PH_Tipos tipo)
        {
            EntidadBaseUI entUI = new EntidadBaseUI();
            entUI.Codigo = 0;
            entUI.VActiva = false;
            try
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    dbContext.ApplyChanges(tipo);
                    if (dbContext.SaveChanges() > 0)
                    {
                        entUI.VActiva = true;
                    }
                }
            }
            catch (Exception ex)
            {
                entUI.Mensaje = "Errror en el procedimiento PHTiposSaveChanges" + ex;
            }
            return entUI;
        }

        /// <summary>
        /// Returns true when the id is already used, is below 123, or the check itself fails, so
        /// true means "do not use this id".
        /// </summary>
        public bool PHTiposDuplicada(int IdTipo)
        {
            bool duplicado = false;
            try
            {
                using (MainEntities dbContext = new MainEntities())
                {
                    // Either condition alone marks the id as taken: 50 is rejected with an empty
                    // table, and 130 is rejected only if a row with IdTipo 130 exists.
                    if ((from ph in dbContext.PH_Tipos
                         where
                             ph.IdTipo == IdTipo
                         select ph).Count() > 0 || IdTipo < 123)
                    {
                        duplicado = true;
                    }
                }
            }
            catch (Exception)
            {
                // A query failure is reported as a duplicate, which blocks the save instead of
                // allowing an unchecked id.
                duplicado = true;
            }
            return duplicado;
        }

        /// <summary>
        /// Obtiene la clasificacion propiedad horizontal para llenar combo
        /// </summary>
        /// <returns></returns>
        public IEnumerable<EntidadBaseUI> PHTiposFillsCombos()
        {
            using (MainEntities dbContext = new MainEntities())
            {
                var clasifImp = (from ci in dbContext.PH_Tipos
                                 select new EntidadBaseUI
                                 {
                                     // The EsEspecial flag travels in VActiva, so consumers of
                                     // this combo must read VActiva as that flag and not as an
                                     // active state.
                                     Codigo = ci.IdTipo,
                                     Descripcion = ci.NomTipo,
                                     VActiva = ci.EsEspecial //Cuando es true es un apartamentaso, el cual va a tener diferentes inmuebles
                                 }).ToList();

                return clasifImp;
            }
        }

        #endregion PH Tipos
    }
}
