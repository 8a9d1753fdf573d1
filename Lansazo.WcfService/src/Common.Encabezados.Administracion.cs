/*
 * Header administration and combo-fill operations for the service, built on two Entity Framework
 * contexts. Deletion calls a stored procedure through three output parameters. On failure, its
 * message is mapped to a description and passed to GetErrorRetornoDescripcionServicio. The view
 * reads first run a store command on the views context, then query VEncabezados without tracking.
 * Each method creates and disposes its own context, so results are materialized with ToList before
 * it closes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    partial class Common
    {
        #region of Administracion

        /// <summary>
        /// Value ends up true on success, or holds whatever GetErrorRetornoDescripcionServicio
        /// returns on failure; Codigo stays 0 either way.
        /// </summary>
        public Lansazo.DataAccess.EntidadBaseUI EncabezadosDeleteAll(int idEncab)
        {
            var returnResult = new Lansazo.DataAccess.EntidadBaseUI();
            returnResult.Codigo = 0;
            returnResult.Value = false;

            using (var me = new Lansazo.DataAccess.MainEntities())
            {
                // The "exito" output is the success flag. Convert.ToBoolean turns a nonzero int
                // into true, so exito = 1 returns early with Value = true.
                var idEncabOut = new System.Data.Entity.Core.Objects.ObjectParameter("exito", typeof(int));
                var mensajeOut = new System.Data.Entity.Core.Objects.ObjectParameter("error", typeof(string));
                var codigoOut = new System.Data.Entity.Core.Objects.ObjectParameter("codigo", typeof(int));
                // Output parameter values are only read after this call has filled them;
                // UsuarioActual is passed along with the header id.
                me.EncabezadosDeleteALL(idEncab, UsuarioActual, idEncabOut, mensajeOut, codigoOut);
                if (Convert.ToBoolean(idEncabOut.Value))
                {
                    returnResult.Value = true;
                    return returnResult;
                }

                // An unrecognised or empty message falls through to the general description.
                var mensaje = Convert.ToString(mensajeOut.Value);
                string descripcion;
                if (string.Equals(mensaje, "MENSAJE_1"))
                {
                    descripcion = "DESCRIPCION_1";
                }
                else if (string.Equals(mensaje, "MENSAJE_2"))
                {
                    descripcion = "DESCRIPCION_2";
                }
                else
                {
                    descripcion = "DESCRIPCION_GENERAL";
                }
                // The procedure's code output, its raw message and the chosen description together
                // decide the failure Value.
                returnResult.Value = GetErrorRetornoDescripcionServicio((int?)codigoOut.Value, mensaje, descripcion);
            }

            return returnResult;
        }

        public IEnumerable<Lansazo.DataAccess.VEncabezados> VEncabezadosGet(int idEncab)
        {
            // The store command is executed on this context before the view query, in every view
            // read below.
            using (var mv = new Lansazo.DataAccess.MainEntitiesViews())
            {
                ((IObjectContextAdapter)mv).ObjectContext.ExecuteStoreCommand("COMANDO_PREVIO_VISTAS");
                // Untracked rows are materialized with ToList inside the using block, since the
                // context is disposed on return.
                var listResult = mv.VEncabezados
                            .AsNoTracking()
                            .Where(f => f.IdEncab == idEncab)
                            .ToList();
                return listResult;
            }
        }

        public IEnumerable<Lansazo.DataAccess.VEncabezados> VEncabezadosGetVarios(int[] idEncab)
        {
            using (var mv = new Lansazo.DataAccess.MainEntitiesViews())
            {
                ((IObjectContextAdapter)mv).ObjectContext.ExecuteStoreCommand("COMANDO_PREVIO_VISTAS");
                // Contains over the array becomes a set filter in the query; an empty array
                // matches nothing and yields an empty list. Both Include calls eager-load related
                // data that VEncabezadosGetEmails does not load.
                var listResult = mv.VEncabezados
                            .AsNoTracking()
                            .Include("RELACION_1")
                            .Include("RELACION_2")
                            .Where(f => idEncab.Contains(f.IdEncab))
                            .ToList();


                return listResult;
            }
        }
        
        /// <summary>
        /// Same filter as VEncabezadosGetVarios but without the two Include calls.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.VEncabezados> VEncabezadosGetEmails(int[] idEncab)
        {
            using (var mv = new Lansazo.DataAccess.MainEntitiesViews())
            {
                ((IObjectContextAdapter)mv).ObjectContext.ExecuteStoreCommand("COMANDO_PREVIO_VISTAS");
                var listResult = mv.VEncabezados
                            .AsNoTracking()
                            .Where(f => idEncab.Contains(f.IdEncab))
                            .ToList();


                return listResult;
            }
        }

        public IEnumerable<DataAccess.EncabezadosEspecial> EncabezadosEspecialGet(int idEncab)
        {
            using (var me = new Lansazo.DataAccess.MainEntities())
            {
                // Reads from the main context rather than the views context, so no preceding store
                // command is run.
                var listResult = me.EncabezadosEspecial
                            .AsNoTracking()
                            .Where(f => f.IdEncab == idEncab)
                            .ToList();
                return listResult;
            }
        }

        public bool EncabezadosEspecialSaveChanges(Lansazo.DataAccess.EncabezadosEspecial enc)
        {
            using (var me = new Lansazo.DataAccess.MainEntities())
            {
                // The incoming entity's changes are applied to a fresh context. The result is true
                // only if SaveChanges reports at least one affected row; an entity with no changes
                // returns false.
                me.ApplyChanges<Lansazo.DataAccess.EncabezadosEspecial>(enc);
                return me.SaveChanges() > 0;
            }
        }

        #endregion

        #region combos


        public IEnumerable<DataAccess.EntidadBaseUI> EstadosFillCombos()
        {
            using (var me = new Lansazo.DataAccess.MainEntities())
            {
                // Every state is returned, active or not; EsActivo is carried into VActiva so the
                // caller can tell them apart.
                var result = me.Encabezados_Estados.AsNoTracking().Select(f => new DataAccess.EntidadBaseUI()
                {
                    Codigo = f.IdEstado,
                    Descripcion = f.NomEstado,
                    VActiva = f.EsActivo
                }).ToList();
                return result;
            }
        }

        /// <summary>
        ///      fill combos para estados
        /// </summary>
        public IEnumerable<DataAccess.EntidadBaseUI> EstadosFillCombosById(int IdEstado)
        {
            using (var me = new Lansazo.DataAccess.MainEntities())
            {
                // Same projection as EstadosFillCombos, restricted to one IdEstado; the list is
                // empty when no state matches.
                var result = me.Encabezados_Estados
                        .AsNoTracking()
                        .Where(f => f.IdEstado == IdEstado)
                        .Select(f => new DataAccess.EntidadBaseUI()
                        {
                            Codigo = f.IdEstado,
                            Descripcion = f.NomEstado,
                            VActiva = f.EsActivo
                        }).ToList();
                return result;
            }
        }

        #endregion
    }
}
