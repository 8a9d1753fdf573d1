/*
 * Checks an Inventarios_Listas row before it is saved and returns CorrectoError with an empty
 * message when it passes, or the first failing code with its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private ModificacionUI_V2 BuildModificacionUI(Inventarios_Listas entidad)
        {

            ModificacionUI_V2 Datos = new ModificacionUI_V2();

            Datos.CodError = (int)CodigoRetorno.CorrectoError;
            Datos.MenError = "";

            // Deleted rows skip every check; the code is checked before the name, so a row missing
            // both reports the code.
            if (entidad.IdEntityState() == EntityStateLocal.Deleted)
                return Datos;

            if (entidad.IdLista == 0)
            {
                Datos.CodError = (int)CodigoRetorno.CodigoAlta;
                Datos.MenError = "Debe ingresar el código de la lista.";
                return Datos;
            }

            if (string.IsNullOrEmpty(entidad.NomLista))
            {
                Datos.CodError = (int)CodigoRetorno.NombreAlta;
                Datos.MenError = Lansazo.Utilidades.Mensajes.obtenerMensaje(27008);
                return Datos;
            }

            // The duplicate check runs only for added rows, so an edited row keeps its IdLista
            // without a lookup.
            if (entidad.IdEntityState() == EntityStateLocal.Added && InventariosListasDuplicada(entidad.IdLista))
            {
                Datos.CodError = (int)CodigoRetorno.CodigoDuplicado;
                Datos.MenError = Lansazo.Utilidades.Mensajes.obtenerMensaje(26962);
            }

            return Datos;
        }
    }
}
