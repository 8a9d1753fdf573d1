/*
 * Reads client email addresses, resource parameters and company client ids through Entity
 * Framework contexts. Each method opens its own context and disposes it in a finally block, so it
 * is released whether the query succeeds or throws. Results are materialized with ToList before
 * disposal, because the queries run lazily against the context.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Data;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<EmailUI> ClientesGetEmail(int[] ids)
        {
            MainEntitiesViews context = new MainEntitiesViews();
            try
            {
                #region View

                ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand("UNREADABLE_COMMAND");

                // Filtering happens in the database: a row qualifies only if its email is
                // non-empty after the text replacement and contains the fixed literal. An empty
                // ids array yields an empty list.
                var query = context.VClientesDir_Det
                                .Where(e => ids.Contains(e.IdCliente) &&
                                            !string.IsNullOrEmpty(e.EMail.Replace("UNREADABLE_TEXT", "")) && 
                                            e.EMail.Contains("pruebauynerg")   
                                      );

                //Se consultan los clentes seleccionados con sus respectivos emails.
                var ld = query.GroupBy(e => e.IdCliente)
                    .Select(c => c.FirstOrDefault(e => e.EsDirPrincipal ?? false) ?? c.FirstOrDefault())
                .Select(c => new EmailUI
                {
                    Codigo = c.IdCliente,
                    Email = c.EMail,
                    Descripcion = c.NomCliente
                }
                ).ToList();


                return ld;


                #endregion


            }
            finally
            {
                if (context != null)
                    ((IDisposable)context).Dispose();

            }
        }

        /// <summary>
        /// Returns every parameter row whose IdRecurso equals id, or an empty list if none match.
        /// </summary>
        public List<Parametros_Recursos> parametrosRecursos(int id)
        {
            MainEntities context = new MainEntities();
            try
            {
                var query = from parm in context.Parametros_Recursos
                            where parm.IdRecurso == id
                            select parm;
                return query.ToList();
            }
            finally
            {
                if (context != null)
                    ((IDisposable)context).Dispose();
            }
        }

        /// <summary>
        /// Returns each company's IdCliente as stored, keeping nulls and duplicates.
        /// </summary>
        public List<int?> TerceroByEmpresa()
        {
            MainEntities context = new MainEntities();
            try
            {
                var emp = context.Empresas.Select(e => e.IdCliente).ToList();

                return emp;
            }
            finally
            {
                if(context != null)
                    ((IDisposable)context).Dispose();
            }
        }
    }
}
