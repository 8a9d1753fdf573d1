/*
 * Saves and reads user email templates and their attachments through the MainEntities Entity
 * Framework context. The template save first runs BuildTemplateResult, then applies the entity's
 * changes and saves. It returns the template id in ModelObject, and it logs any exception and
 * turns it into warning 101. Each method opens and disposes its own context, so calls share no
 * state. The read methods use no-tracking queries to return templates by id list, id/name pairs
 * for one type, or one template's resource bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Entity;
using Lansazo.DataAccess;
using System.Linq.Expressions;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region --USUARIOS_CORREOSPLANTILLAS
        /// <summary>
        /// Result code 0 with empty text means valid. A missing template type gives -7 and returns
        /// at once, so the name is not checked. Otherwise a blank or whitespace name gives -8.
        /// </summary>
        private ModificacionUI_V2 BuildTemplateResult(Usuarios_CorreosPlantillas ucPlant)
        {
            ModificacionUI_V2 _ModificacionUI = new ModificacionUI_V2();
            _ModificacionUI.DatoNumerico = 0;
            _ModificacionUI.DatoTexto = "";

            #region --VALIDAR INPUT
            if (!ucPlant.IdTipoPlantillaCorreo.HasValue)
            {
                _ModificacionUI.DatoNumerico = -7;
                _ModificacionUI.DatoTexto = "Debe de existir un Usuario CorreoPlantilla.";
                return _ModificacionUI;
            }

            if (String.IsNullOrWhiteSpace(ucPlant.NomCorreoPlantilla))
            {
                _ModificacionUI.DatoNumerico = -8;
                _ModificacionUI.DatoTexto = "Nombre del Usuario DebeCorreoPlantilla.";
            }
            #endregion

            return _ModificacionUI;
        }

        /// <summary>
        /// Salvar los cambios en Usuarios_CorreosPlantilla
        /// </summary>
        /// <param name="ucPlant">Objeto con la información del Usuario CorreoPlantilla</param>
        /// <returns>Obtiene un objeto de tipo ModificacionUI que incluye la explicación del mensaje y el estado actual del objeto</returns>
        public ModificacionUI_V2 UsuariosCorreosPlantillasSaveChanges(Usuarios_CorreosPlantillas ucPlant)
        {
            ModificacionUI_V2 _Return;

            try
            {
                _Return = BuildTemplateResult(ucPlant);
                // Any nonzero validation code ends the save before a context is opened, so nothing
                // is written.
                if (_Return.DatoNumerico != 0) return _Return;

                using (MainEntities _MainEntities = new MainEntities())
                {
                    _MainEntities.ApplyChanges(ucPlant);
                    // Zero affected rows counts as failure and returns warning 100 instead of the
                    // validated result object.
                    if (_MainEntities.SaveChanges() <= 0)
                    {
                        return Warning(100, "No se pudo modificar el Usuario CorreoPlantilla");
                    }
                    // The id is read after SaveChanges, so it reflects the entity as saved, and it
                    // is placed on the same result object that validation produced.
                    _Return.ModelObject = ucPlant.IdCorreoPlantilla;
                }
            }
            catch (Exception _Ex)
            {
                Logger.WriteError("Error en UsuariosCorreosPlantillasSaveChanges: " + _Ex.GetBaseException().Message + Environment.NewLine + _Ex.StackTrace);
                // Warning 101 carries the name from MyFullName, or the stack trace when that name
                // is blank.
                string _Function = this.MyFullName(_Ex);
                _Return = Warning(101, !String.IsNullOrWhiteSpace(_Function) ? _Function : _Ex.StackTrace);
            }
            return _Return;
        }
        /// <summary>
        /// Returns the attachment id, or -1 when no rows were saved. Unlike the template save, it
        /// runs no validation and does not catch exceptions here.
        /// </summary>
        public int UsuariosCorreosPlantillasAdjuntosSaveChanges(Usuarios_CorreosPlantillasAdjuntos ucPlantAdj)
        {
            int _Return = default(int);

            using (MainEntities _MainEntities = new MainEntities())
            {
                _MainEntities.ApplyChanges(ucPlantAdj);
                if (_MainEntities.SaveChanges() <= 0)
                {
                    return _Return = -1;
                }
                _Return = ucPlantAdj.IdCorreoPlantillaAdjunto;
            }
            return _Return;
        }
        /// <summary>
        /// Obtiene un listado de Usuario CorreoPlantilla por Id
        /// </summary>
        /// <param name="ids">Ids de las plantillas de correo</param>
        public List<Usuarios_CorreosPlantillas> UsuariosCorreosPlantillasGet(int[] ids)
        {
            using (MainEntities _MainEntities = new MainEntities())
            {
                // Loads every template whose id appears in ids, with its resource and attachments
                // eagerly included, so callers can use them after the context is disposed.
                return _MainEntities.Usuarios_CorreosPlantillas
                    .AsNoTracking()
                    .Include("Parametros_Recursos")
                    .Include("Usuarios_CorreosPlantillasAdjuntos")
                    .Where(i => ids.Contains(i.IdCorreoPlantilla))
                    .ToList();
            }
        }
        /// <summary>
        /// Obtiene un listado de Entidad base con los datos de Usuario CorreoPlantilla por tipo
        /// </summary>
        /// <param name="idTipo">Tipo de CorreoPlantilla</param>
        public List<EntidadBaseUI> UsuariosCorreosPlantillasFillCombos(int idTipo)
        {
            using (MainEntities _MainEntities = new MainEntities())
            {
                // Compares against the nullable type column, so templates without a type never
                // match. The code/description pairs are sorted by template name.
                return _MainEntities.Usuarios_CorreosPlantillas
                    .AsNoTracking()
                    .Where(i => idTipo == i.IdTipoPlantillaCorreo)
                    .Select(i => new EntidadBaseUI
                    {
                        Codigo = i.IdCorreoPlantilla,
                        Descripcion = i.NomCorreoPlantilla
                    }).OrderBy(i => i.Descripcion).ToList();
            }
        }
        /// <summary>
        /// Obtiene el recurso de tipo byte[] de una plantilla por Id
        /// </summary>
        /// <param name="idPlantilla">Id de la plantilla</param>
        public byte[] UsuariosCorreosPlantillaGetByteArrayByIdCorreoPlantilla(int idPlantilla)
        {
            using (MainEntities _MainEntities = new MainEntities())
            {
                // Returns only the linked resource's bytes. FirstOrDefault yields null when no
                // template has that id.
                return _MainEntities.Usuarios_CorreosPlantillas
                    .AsNoTracking()
                    .Include("Parametros_Recursos")
                    .Where(i => i.IdCorreoPlantilla == idPlantilla)
                    .Select(i => i.Parametros_Recursos.Recurso)
                    .FirstOrDefault();
            }
        }
        #endregion
    }
}
