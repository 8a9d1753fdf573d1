/*
 * Saves an Inventarios_Unidades entity in a new MainEntities context through ApplyChanges and
 * SaveChanges, first running UnidadesValidate when ValidarAntesDeGuardar is set. It returns one of
 * four results: m_success, the validation's reply, m_error code 3 when no row was written, or
 * m_error code 1 for an exception. The code-1 reply carries the unwrapped exception text, or the
 * stack trace when that text is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using Newtonsoft.Json;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Data;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 UnidadesSaveChanges(Inventarios_Unidades unidad)
        {
            ModificacionUI_V2 status = new m_success();

            try
            {
                // With validation on, any nonzero code from UnidadesValidate stops the save and is
                // returned unchanged.
                if (this.ValidarAntesDeGuardar)
                {
                    status = this.UnidadesValidate(unidad);

                    if (status.code != 0)
                    {
                        return status;
                    }
                }

                using (MainEntities context = new MainEntities())
                {
                    context.ApplyChanges(unidad);

                    // SaveChanges returns the count of rows written; a count of 0 is reported as
                    // error 3 rather than success.
                    if (context.SaveChanges() <= 0)
                    {
                        return new m_error(3, "No se guardaron los cambios");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(String.Concat("Error al guardar Unidad", ex.GetBaseException().Message, "Detalle", ex.StackTrace));
                // UnwrapException supplies the text sent back to the caller; when it is empty, the
                // stack trace is sent instead.
                String error = this.UnwrapException(ex);
                status = new m_error(1, (String.IsNullOrEmpty(error) ? ex.StackTrace : error));
            }


            return status;
        }
    }
}
