/*
 * Saves payroll base rows, reads two active payroll values and runs a bulk delete of payroll
 * movements, each call opening its own MainEntities context. The two save methods share one flow:
 * they look up the stored row by IdConfig and IdItem, copy Porcentaje, Valor and EsActivo onto it,
 * and let a second context apply the delete or update. Any other state is applied as a new row.
 * The per-customer base save first removes every matching row and then assigns the next
 * IdConfigBase; the per-contract save does neither.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns true only when the final SaveChanges reports at least one affected row.
        /// </summary>
        public bool NominaBasesPersonalizadasSaveChanges(Nomina_Bases_Personalizadas nbp)
        {
            var flag = false;
            using (var db = new MainEntities())
            {
                // Read before nbp is reassigned, so the branch choice follows the caller's state
                // and not that of the stored row.
                var estado = nbp.EntityState;
                var query = from x in db.Nomina_Bases_Personalizadas
                            where x.IdConfig == nbp.IdConfig && x.IdItem == nbp.IdItem
                            select x;

                if (estado == EntityStateLocal.Deleted || estado == EntityStateLocal.Modified)
                {
                    // A delete or update with no stored row stops here without touching the
                    // database.
                    if (query.Count() == 0)
                    {
                        return false;
                    }

                    query.First().Porcentaje = nbp.Porcentaje;
                    query.First().Valor = nbp.Valor;
                    query.First().EsActivo = nbp.EsActivo;
                    // From here nbp is the row loaded by db, carrying the caller's three values,
                    // and the second context applies that row.
                    nbp = query.First();

                    if (estado == EntityStateLocal.Deleted)
                    {
                        using (var ctx = new MainEntities())
                        {
                            nbp.MarkAsDeleted();
                            ctx.ApplyChanges(nbp);
                            flag = ctx.SaveChanges() > 0;
                            return flag;
                        }
                    }

                    if (estado == EntityStateLocal.Modified)
                    {
                        using (var ctx = new MainEntities())
                        {
                            nbp.MarkAsModified();
                            ctx.ApplyChanges(nbp);
                            flag = ctx.SaveChanges() > 0;
                            return flag;
                        }
                    }
                }

                // This is reached for any state other than Deleted or Modified. Each stored row
                // with the same IdConfig and IdItem is deleted and saved in its own context before
                // the new row goes in, so at most one row per pair is added by this path.
                if (query.Count() > 0)
                {
                    foreach (var item in query)
                    {
                        using (var ctx = new MainEntities())
                        {
                            item.MarkAsDeleted();
                            ctx.ApplyChanges(item);
                            ctx.SaveChanges();
                        }
                    }
                }

                // Next key is the table maximum plus one: stored keys 3 and 7 give 8, and an empty
                // table gives 0 + 1 = 1.
                nbp.IdConfigBase = db.Nomina_Bases_Personalizadas.Select(x => x.IdConfigBase).DefaultIfEmpty(0).Max() + 1;
                db.ApplyChanges(nbp);
                flag = db.SaveChanges() > 0;
            }
            return flag;
        }

        /// <summary>
        /// Returns the saved row's IdConfigBase, or 0 when no stored row matches or the insert
        /// affects no rows.
        /// </summary>
        public int NominaBasesPorContratoSaveChanges(Nomina_Bases_PorContrato nbp)
        {
            var c_return = 0;
            using (var db = new MainEntities())
            {
                var estado = nbp.EntityState;
                if (estado == EntityStateLocal.Deleted || estado == EntityStateLocal.Modified)
                {
                    var query = from x in db.Nomina_Bases_PorContrato
                                where x.IdConfig == nbp.IdConfig && x.IdItem == nbp.IdItem
                                select x;

                    if (query.Count() == 0)
                    {
                        return 0;
                    }

                    query.First().Porcentaje = nbp.Porcentaje;
                    query.First().Valor = nbp.Valor;
                    query.First().EsActivo = nbp.EsActivo;
                    nbp = query.First();

                    if (estado == EntityStateLocal.Deleted)
                    {
                        using (var ctx = new MainEntities())
                        {
                            nbp.MarkAsDeleted();
                            ctx.ApplyChanges(nbp);
                            ctx.SaveChanges();
                            // The key is returned whatever SaveChanges reports, unlike the insert
                            // path below.
                            return nbp.IdConfigBase;
                        }
                    }

                    if (estado == EntityStateLocal.Modified)
                    {
                        using (var ctx = new MainEntities())
                        {
                            nbp.MarkAsModified();
                            ctx.ApplyChanges(nbp);
                            ctx.SaveChanges();
                            return nbp.IdConfigBase;
                        }
                    }
                }

                // Inserts use the IdConfigBase already set on nbp; nothing is computed or removed
                // here.
                db.ApplyChanges(nbp);
                if (db.SaveChanges() > 0)
                {
                    c_return = nbp.IdConfigBase;
                }
                else
                {
                    c_return = 0;
                }
            }
            return c_return;
        }

        public decimal[] NominaValoresGet()
        {
            decimal[] returnV = null;
            decimal? valorUVT = null, valorSMMLV = null;

            using (var db = new MainEntities())
            {
                var query = from x in db.Nomina_Valores
                            where x.IdTipo == 5 && x.EsActivo == true
                            select x.Valor;
                // With no active row of this type, FirstOrDefault yields null, which becomes 0
                // below.
                valorUVT = query.FirstOrDefault();

                var query2 = from x in db.Nomina_Valores
                             where x.IdTipo == 1 && x.EsActivo == true
                             select x.Valor;
                valorSMMLV = query2.FirstOrDefault();

                // Only the first two of the five slots are filled; slots 2 to 4 keep the default
                // 0.
                returnV = new decimal[5];
                returnV[0] = valorUVT ?? 0;
                returnV[1] = valorSMMLV ?? 0;
            }
            return returnV;
        }

        public bool NominaMovimientosDeleteALL(int Cliente, int IdEncab, string IdEncabMovNom)
        {
            var flag = false;
            using (var db = new MainEntities())
            {
                // Output parameter that receives the stored procedure's result.
                var return1 = new System.Data.Entity.Core.Objects.ObjectParameter("return1", typeof(Int32));
                db.Nomina_MovDeleteALL(Cliente, IdEncab, IdEncabMovNom, false, return1);
                // Any nonzero result counts as success; a null value converts to false.
                if (Convert.ToBoolean(return1.Value))
                {
                    flag = true;
                }
            }

            return flag;
        }
    }
}
