/*
 * Saves accounting headers (Encabezados_Cont) for create, update and delete through one shared
 * path. SaveEncabezadosCont converts the NoRef DTO to an entity, lets the caller's action adjust
 * it, and then hands it to Common.EncabezadosContSaveChanges. The three public methods differ only
 * in that action. Failures are reported through Mensajes.ErrorExcepcion and return null.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        private ModificacionUI_V2 SaveEncabezadosCont(Encabezados_Cont_NoRef encCont, Action<DataAccess.Encabezados_Cont> action)
        {
            try
            {
                Encabezados_Cont encabezados_Cont = encCont.Encabezados_ContGet();

                // The action must run after the conversion and before the save, because it sets
                // the Id or State that the save acts on.
                action(encabezados_Cont);

                return new Common().EncabezadosContSaveChanges(encabezados_Cont);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion(e.CrearExcepcion());
                return null;
            }
        }

        public ModificacionUI_V2 EncabezadosContSaveChanges_CREATE(Encabezados_Cont_NoRef encCont)
        {
            try
            {
                return SaveEncabezadosCont(encCont, (encabezados_Cont) =>
                {
                    // Resetting Id to default (0) means the incoming Id is not used when the
                    // record is created.
                    encabezados_Cont.Id = default;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        public ModificacionUI_V2 EncabezadosContSaveChanges_UPDATE(Encabezados_Cont_NoRef encCont)
        {
            try
            {
                return SaveEncabezadosCont(encCont, (encabezados_Cont) =>
                {
                    // Update and delete keep the incoming Id and only set State to the value that
                    // Common reads for each operation.
                    encabezados_Cont.State = EstadosRegistros.No_ModificadoModificado;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        public ModificacionUI_V2 EncabezadosContSaveChanges_DELETE(Encabezados_Cont_NoRef encCont)
        {
            try
            {
                return SaveEncabezadosCont(encCont, (encabezados_Cont) =>
                {
                    encabezados_Cont.State = EstadosRegistros.EliminadoEliminado;
                });
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }
    }
}
