/*
 * Builds the service instance and forwards the Bodegas operations, plus one combo query, to
 * Common. The constructor inspects the current call's incoming headers and, only when one named
 * sql is present, reads it and logs the headers. Any error there is logged and never stops
 * construction. Unlike the other partial files, these wrappers never throw a fault: an exception
 * is logged and the method returns null, false or 0. The client therefore gets a normal reply that
 * looks like an empty or negative answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this list is filled once per
        /// service instance, before any header is read.
        /// </summary>
        private List<string> sessionHeaders = LogUsuario.resultadores();

        /// <summary>
        /// Constructor que obtiene los datos enviados por el cliente.
        /// </summary>
        public LansazoService()
        {
            try
            {
                // Outside a WCF operation this is null. The next line then throws, and the catch
                // logs the error while construction still finishes.
                var request = OperationContext.Current;

                // Header names are compared exactly, case included; without an sql header the
                // constructor ends here.
                if (!request.IncomingMessageHeaders.Any(obj => obj.Name == "sql"))
                {
                    return;
                }

                // GetHeader looks the header up by name and the empty namespace. If the header
                // carries a different namespace it throws, and the catch logs that error.
                request.IncomingMessageHeaders.GetHeader<string>("sql", "");

                request.IncomingMessageHeaders.LogMessages();
            }
            catch (Exception exc)
            {
                // The error is only logged, so header problems never make construction fail.
                LansazoException.CreateLog(LansazoException.CrearMsn($"Error creando la instancia a servicio. ", exc.ToErrorString()));
            }
        }

        public EntidadBaseUI BodegasSaveChanges(Inventarios_Bodegas bodega)
        {
            try
            {
                // On error this returns null, so callers must test the reply before reading it.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().BodegasSaveChanges(bodega));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public ModificacionUI_V2 BodegasValidate(Inventarios_Bodegas bodega)
        {
            try
            {
                return new Common().BodegasValidate(bodega);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public ModificacionUI_V2 BodegasSaveChanges_V2(Inventarios_Bodegas bodega)
        {
            try
            {
                return new Common().BodegasSaveChanges(bodega);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        /// <summary>
        /// On error this returns false, which is the same as a genuine not-duplicated answer.
        /// </summary>
        public bool BodegasDuplicada(int IdBod)
        {
            try
            {
                return new Common().BodegasDuplicada(IdBod);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> BodegasFillsCombos()
        {
            try
            {
                return new Common().BodegasFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        /// <summary>
        /// On error this returns 0, which cannot be told apart from a genuine maximum of 0.
        /// </summary>
        public int BodegasMaxima()
        {
            try
            {
                return new Common().BodegasMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> BodegasFillsCombosById(int[] idBodega)
        {
            try
            {
                return new Common().BodegasFillsCombosById(idBodega);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesProspectosProductosCompFillsCombos()
        {
            try
            {
                return new Common().ClientesProspectosProductosCompFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }
        public IEnumerable<Inventarios_Bodegas> BodegasGet(int[] ids)
        {
            try
            {
                return new Common().BodegasGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                return null;
            }
        }
    }
}
