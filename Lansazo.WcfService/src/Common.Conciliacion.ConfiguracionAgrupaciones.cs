/*
 * Reads and saves bank reconciliation settings through the Entity Framework context MainEntities.
 * Every method opens its own context and disposes it before returning, so each query is turned
 * into a list inside the using block.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Security.Cryptography;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {



        /// <summary>
        /// Returns every configuration row whose IdConcil matches, or an empty list when none do.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Configuracion> ConciliacioConfiGet(int idConcil)
        {
            using (MainEntities context = new MainEntities())
            {
                List<ConciliacionBanc_Configuracion> confis = context.ConciliacionBanc_Configuracion.Where(it => it.IdConcil == idConcil).ToList();

                return confis;
            }
        }

        public IEnumerable<EntidadBaseUI> ConciliacionAgrupacionesFillsCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                // Projects each grouping to a code and description pair for a combo box.
                var queryable = context.ConciliacionBanc_Config_Agrup.Select(it => new EntidadBaseUI { Codigo = it.IdAgrup, Descripcion = it.NomAgrup });

                return queryable.ToList();
            }
        }
        public bool ConciliacionBancariaAgrupacionSaveChanges(ConciliacionBanc_Config_Agrup concil)
        {
            using (MainEntities context = new MainEntities())
            {
                // This call sits outside the try, so an exception from ApplyChanges reaches the
                // caller instead of becoming false.
                context.ApplyChanges(concil);

                try
                {
                    // True only when at least one row was written. Any exception thrown while
                    // saving is swallowed and reported as false.
                    if (context.SaveChanges() > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }


        public IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancComodinesGet(int idConcil)
        {
            IQueryable<ICollection<ConciliacionBanc_Config_Cuentas>> data;
            using (MainEntities context = new MainEntities())
            {
                // Each matching header yields its whole ConciliacionBanc_Config_Cuentas
                // collection.
                data = context.ConciliacionBanc_Encabezados.Where(it => it.IdConcil == idConcil).Select(e => e.ConciliacionBanc_Config_Cuentas);

                List<ConciliacionBanc_Config_Cuentas> arrl = new List<ConciliacionBanc_Config_Cuentas>();
                // Enumerating runs the query while the context is still open. The nested loop
                // flattens the collections into one list, so two headers with three accounts each
                // give six entries.
                foreach (var item in data)
                {
                    foreach (var item2 in item)
                    {
                        arrl.Add(item2);
                    }
                }

                return arrl.ToList();
            }
        }
    }
}
