/*
 * Reads and saves printer code records (Codigos_Impresoras) through the MainEntities context.
 * Records can be found by optional driver and printer names, fetched by a set of driver ids, or
 * saved back from a changed entity. Each method opens its own context and materializes results
 * before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.Utilidades;
using System.Linq.Expressions;
using System.ServiceModel.Activation;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Codigos_Impresoras> CodigosImpresorasFind(bool todos, string NomDriver, string NomImpresora)
        {
            string sql = "";
            List<ObjectParameter> prm = new List<ObjectParameter>();

            if (!todos)
            {
                if (NomDriver.Length > 0)
                {
                    sql += " it.NomDriver = @NomDriver";
                    prm.Add(new ObjectParameter("NomDriver", NomDriver));

                }

                if (NomImpresora.Length > 0)
                {
                    // This clause is joined with OR only when a driver clause precedes it.
                    sql += (sql.Length > 0 ? " OR" : "") + " it.NomImpresora = @NomImpresora";
                    prm.Add(new ObjectParameter("NomImpresora", NomImpresora));

                }
            }


            using (MainEntities context = new MainEntities())
            {
                if (todos || sql.Length == 0)
                {
                    return context.Codigos_Impresoras.OrderBy(i => i.IdDriver).ToList();
                    
                }
                else
                {
                    // The string predicate uses the "it" alias, and the parameter names must match
                    // the @ placeholders added above.
                    return CreateNoTrackingSet<Codigos_Impresoras>(context).Where(sql, prm.ToArray()).OrderBy(i => i.IdDriver).ToList();
                }
            }
        }



        /// <summary>
        /// Obtener los códigos de las impresoras
        /// </summary>
        /// <param name="ids">IDs de los drivers</param>
        /// <returns>Lista códigos-impresoras</returns>
        public IEnumerable<Codigos_Impresoras> CodigosImpresorasGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                // Returns rows whose IdDriver is in ids, with no ordering applied.
                return context.Codigos_Impresoras.Where(i =>ids.Contains(i.IdDriver)).ToList();
            }
        }


        /// <summary>
        /// Modificar los códigos para la impresora
        /// </summary>
        /// <param name="cod">Entidad Codigos_Impresoras</param>
        /// <returns>Retorna mensaje y un lógico si el registro fue modificado</returns>
        public EntidadBaseUI CodigosImpresorasSaveChanges(Codigos_Impresoras cod)
        {
            // The result reports failure unless SaveChanges below writes at least one row.
            EntidadBaseUI baseUI = new EntidadBaseUI { Id = 0, BaseObject = false };

            using (MainEntities context = new MainEntities())
            {
               // ApplyChanges sits outside the try, so an exception it throws reaches the caller
               // instead of becoming a message.
               context.ApplyChanges(cod);
               try
               {
                    if (context.SaveChanges()>0)
                    {
                        baseUI.BaseObject = true;
                    }  

               }
               catch (Exception ex)
               {
                    // A failed save is turned into a message on the result, and BaseObject stays
                    // false.
                    baseUI.AddMessage(HandleException.ExceptionWC(this, ex));
               }
               
            }

            return baseUI;

        }

    }
}
