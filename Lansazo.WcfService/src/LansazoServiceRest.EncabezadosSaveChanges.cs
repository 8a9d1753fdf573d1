using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest 
    {
        public List<EntidadBaseUI2> EncPagoDetByPlantillas(int idencab)
        {
            try
            {
                var db = GetLansazoBd();
                return db.EncPagoDetByPlantillas(idencab);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        /// <summary>
        /// This shared body serves create, update and delete. It copies the DTO into a fresh
        /// entity, runs the specific action (the record state) on it, and then saves it. Failures here
        /// are handled through ZLog and return null, so the callers' own catch blocks never receive
        /// them.
        /// </summary>
        private ModificacionUI_V2 ApplyEncabezadoChange(Encabezados_NoRef Encabezado, Action<Encabezados> actionQueryExec)
        {
            try
            {

                Encabezados EncabezadosTmp = new Encabezados();

                // The loop body runs exactly once, because the condition is false and the body
                // returns.
                do
                {
                    Encabezados_NoRef.CopyTo(Encabezado, EncabezadosTmp);
                    var db = GetLansazoBd();
                    // The action is optional. A null action only saves. It runs before the save,
                    // so the save sees the record state it sets.
                    actionQueryExec?.Invoke(EncabezadosTmp);

                    var retorno = db.EncabezadosSaveChanges(EncabezadosTmp);

                    return retorno;
                } while (false);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);

                return null;
            }
        }

        public ModificacionUI_V2 EncabezadosSaveChanges_CREATE(Lansazo.DataAccess.Encabezados_NoRef Encabezado)
        {
            try
            {
                return ApplyEncabezadoChange(Encabezado, EncabezadosP.EncabezadosSaveChanges_CREATE);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }

        public ModificacionUI_V2 EncabezadosSaveChanges_UPDATE(Lansazo.DataAccess.Encabezados_NoRef Encabezado)
        {
            try
            {
                return ApplyEncabezadoChange(Encabezado, EncabezadosP.EncabezadosSaveChanges_UPDATE);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }
        public ModificacionUI_V2 EncabezadosSaveChanges_DELETE(Lansazo.DataAccess.Encabezados_NoRef Encabezado)
        {
            try
            {
                return ApplyEncabezadoChange(Encabezado, EncabezadosP.EncabezadosSaveChanges_DELETE);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoWcfServiceLog",
                    Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), "; Error:", ex.Message));

                return null;
            }
        }


    }
}
