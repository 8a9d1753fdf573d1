/*
 * Reads and saves user email accounts, email template types and template tags through the data
 * model. Every method follows one pattern: it gets a context from ContextFactory, runs a single
 * query or save inside try, and hands the context to ContextDisposer in finally. This releases the
 * context even when the query or save throws, and the exception still reaches the caller. Queries
 * call ToList before the finally block, so callers get materialized lists rather than queries
 * bound to a released context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Saves one email account and returns its IdEmail when SaveChanges reports at least one
        /// written row, or -1 when nothing was written.
        /// </summary>
        public int UsuariosCorreosSaveChanges(Usuarios_Correos usuCorr)
        {
            int resp;

            MainEntities context = ContextFactory.CreateContext();

            try
            {
                // ApplyChanges brings the entity's recorded changes into this context; without it
                // SaveChanges would have nothing to persist for usuCorr.
                context.ApplyChanges(usuCorr);
                if (context.SaveChanges() > 0)
                {
                    // IdEmail is read only after saving, so the caller gets the value the entity
                    // holds once the save completes.
                    resp = usuCorr.IdEmail;
                }
                else
                {
                    resp = -1;
                }
            }
            finally
            {
                if (context != null)
                {
                    ContextDisposer.ReleaseContext(context);
                }
            }

            return resp;
        }

        public List<Usuarios_Correos> UsuariosCorreosGetByIdUsuario(int[] idsUsuario = null)
        {
            // A null or empty array means every user; the flag is captured by the query so its OR
            // short-circuits the id filter.
            bool todos = (idsUsuario == null || idsUsuario.Count() == 0);
            if (todos)
            {
                // The null array is replaced with an empty one so the Contains call in the query
                // has an array to work with.
                idsUsuario = new int[] { };
            }
            MainEntities context = ContextFactory.CreateContext();

            List<Usuarios_Correos> usuCorrs;

            try
            {
                // Example: idsUsuario {3, 7} returns the rows whose IdUsuario is 3 or 7, while
                // null or {} returns the whole table; the cast is needed to compare IdUsuario
                // against the int array.
                usuCorrs = context.Usuarios_Correos.Where(utc => todos || idsUsuario.Contains((int)utc.IdUsuario)).ToList<Usuarios_Correos>();
            }
            finally
            {
                if (context != null)
                {
                    ContextDisposer.ReleaseContext(context);
                }
            }

            return usuCorrs;
        }

        /// <summary>
        /// Unlike the lookup by user, there is no all-rows case: an empty array matches no rows and
        /// returns an empty list.
        /// </summary>
        public List<Usuarios_Correos> UsuariosCorreosGet(int[] idsEmail)
        {
            MainEntities context = ContextFactory.CreateContext();

            List<Usuarios_Correos> usuCorrs;

            try
            {
                usuCorrs = context.Usuarios_Correos.Where(utc => idsEmail.Contains(utc.IdEmail)).ToList<Usuarios_Correos>();
            }
            finally
            {
                if (context != null)
                {
                    ContextDisposer.ReleaseContext(context);
                }
            }

            return usuCorrs;
        }

        public List<EmailUI> Usuarios_correosGetEmail(int[] ids)
        {
            MainEntities context = ContextFactory.CreateContext();

            List<EmailUI> emails;

            try
            {
                var usuCorrs = context.Usuarios_Correos.Where(cor => ids.Contains(cor.IdEmail));

                // The projection runs inside the query, and IdTipo is filled with IdEmail as well
                // as Codigo, so both carry the same id.
                emails = usuCorrs
                    .Select(uc => new EmailUI()
                    {
                        Codigo = uc.IdEmail,
                        Descripcion = uc.UsuarioSMTP,
                        Email = uc.Correo,
                        IdTipo = uc.IdEmail

                    }).ToList();
            }
            finally
            {
                if (context != null)
                {
                    ContextDisposer.ReleaseContext(context);
                }
            }

            return emails;
        }



        public List<EntidadBaseUI> UsuariosCorreosPlantillasTipoFillCombos()
        {
            MainEntities context = ContextFactory.CreateContext();

            List<EntidadBaseUI> retornors;

            try
            {
                // Builds code/description pairs from every template type row, with no filtering.
                retornors = context.Usuarios_CorreosPlantillasTipos
                    .Select(uprTipos => new EntidadBaseUI()
                    {
                        Codigo = uprTipos.IdTipoPlantillaCorreo,
                        Descripcion = uprTipos.NomTipoPlantillaCorreo

                    }).ToList();
            }
            finally
            {
                if (context != null)
                {
                    ContextDisposer.ReleaseContext(context);
                }
            }

            return retornors;
        }

        // set to -1 for all.
        public List<Usuarios_CorreosPlantillasTags> UsuariosCorreosGetPlantillaTags(int? idTipoPlantilla)
        {
            MainEntities context = ContextFactory.CreateContext();

            List<Usuarios_CorreosPlantillasTags> retornors;

            try
            {
                // The filter is applied by the data source and the list is built before the
                // context is released.
                retornors = context.Usuarios_CorreosPlantillasTags
                    .Where(uprTags => (uprTags.IdTipoPlantillaCorreo == idTipoPlantilla || idTipoPlantilla == -1))
                    .ToList();
            }
            finally
            {
                if (context != null)
                {
                    ContextDisposer.ReleaseContext(context);
                }
            }

            return retornors;
        }

        [Obsolete("Esta funcion debe eliminarse, ya que retorna un objeto DTO y debe retornar una clase con los resultados de la operación")]
        public Usuarios_CorreosPlantillas UsuariosCorreosPlantillasSaveChanges_OLD(Usuarios_CorreosPlantillas ucPlant)
        {
            Usuarios_CorreosPlantillas resp;

            MainEntities context = ContextFactory.CreateContext();

            try
            {
                context.ApplyChanges(ucPlant);

                // The same instance passed in is returned on a successful save, and null
                // otherwise, so callers must check for null.
                if (context.SaveChanges() > 0)
                {
                    resp = ucPlant;
                }
                else
                {
                    resp = null;
                }
            }
            finally
            {
                if (context != null)
                {
                    ContextDisposer.ReleaseContext(context);
                }
            }

            return resp;
        }


    }    

}
