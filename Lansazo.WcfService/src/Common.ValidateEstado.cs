/*
 * Checks a document state record before it is saved and returns the first failing rule as an
 * Ejecucion code and message, or 0 with an empty message. General.ValidateSystemRecord runs first
 * with predicates on the Autoretenedores service and a nonzero Cerrado. After it, an added record
 * passes at once.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using Lansazo.DataAccess;
    using ObjectState = Lansazo.DataAccess.EntityStateLocal;
    using Lansazo.General;
    using System.Net.Http;
    using System.Web.Script.Serialization;
    using System.Web.SessionState;
    using System.Security.Authentication;
    using System.Net.Security;

    public partial class Common
    {
        // Control de estados 
        private ModificacionUI_V2 ValidateEstado(Encabezados_Estados record)
        {
            ModificacionUI_V2 newType = new ModificacionUI_V2();
            newType.Ejecucion = 0;
            newType.Mensaje = "";

            ModificacionUI_V2 returnValue = General.ValidateSystemRecord(record, x => x.IdServicio == (int)LansazoServicios.Autoretenedores, x => x.Cerrado != 0,
                record.ChangeTracker.State);
            if (returnValue.Ejecucion != 0)
            {
                return returnValue;
            }

            if (record.ChangeTracker.State == ObjectState.Added)
            {
                return newType;
            }

            // For existing records, a Cerrado of 0 gives code 102, and empty Observaciones give
            // code 103 with an empty message.
            if (record.Cerrado == 0)
            {
                newType.Ejecucion = 102;
                newType.Mensaje = "No se pueden abrir documentos que estan CERRADOS.";
                return newType;
            }

            if (string.IsNullOrEmpty(record.Observaciones))
            {
                newType.Ejecucion = 103;
                newType.Mensaje = "";
                return newType;
            }

            // Only a modified record is checked with UsuarioSinAutorizacion for its Cerrado value;
            // code 104 is set here and returned by the final return.
            if (record.ChangeTracker.State == ObjectState.Modified && UsuarioSinAutorizacion(record.Cerrado))
            {
                newType.Ejecucion = 104;
                newType.Mensaje = "Solo pueden abrir documentos CERRADOS los usuarios que sean propietarios de ellos o por los que estan autorizados.";
            }

            return newType;
        }

    }
}
