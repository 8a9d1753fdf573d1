/*
 * Serves the barcode print template operations: combo items, reading and saving a template and its
 * detail, and deleting by template id. Each call creates its own Common, so nothing carries over
 * between requests. Every failure reaches the client as a FaultException<LansazoException> that
 * names the operation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_CodigoDeBarras that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The combo entries come back as EntidadBaseUI items exactly as Common builds them;
        /// nothing here filters or orders them.
        /// </summary>
        public IEnumerable<EntidadBaseUI> PlantillasCodeBarFillsCombos()
        {
            try
            {
                return new Common().PlantillasCodeBarFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PlantillasCodeBarFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The template id is passed through without validation, so a zero or unknown id is handled
        /// only by Common.
        /// </summary>
        public PlantillasImpresionesCodigosDeBarras PlantillasNombreCodeBarGet(int idPlantilla)
        {
            try
            {
                return new Common().PlantillasNombreCodeBarGet(idPlantilla);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PlantillasNombreCodeBarGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Unlike the detail save below, this save reports an int rather than an EntidadBaseUI, and
        /// the int is returned as Common gives it.
        /// </summary>
        public int PlantillasNombreCodeBarSaveChanges(PlantillasImpresionesCodigosDeBarras plantilla)
        {
            try
            {
                return new Common().PlantillasNombreCodeBarSaveChanges(plantilla);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PlantillasNombreCodeBarSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Reads the detail by the same template id that is used for the header, not by an id of
        /// its own.
        /// </summary>
        public PlantillasImpresionesCodigosDeBarras_Det PlantillasCodeBar_DetGet(int idPlantilla)
        {
            try
            {
                return new Common().PlantillasCodeBar_DetGet(idPlantilla);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PlantillasCodeBar_DetGet", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI PlantillasCodeBar_DetSaveChanges(PlantillasImpresionesCodigosDeBarras_Det CodeBar_Det)
        {
            try
            {
                return new Common().PlantillasCodeBar_DetSaveChanges(CodeBar_Det);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PlantillasCodeBar_DetSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The bool result is passed back unchanged. A failure during the delete reaches the client
        /// as a fault, not as false.
        /// </summary>
        public bool PlantillasCodeBar_DeleteALL(int idPlantilla)
        {
            try
            {
                return new Common().PlantillasCodeBar_DeleteALL(idPlantilla);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The catch takes every exception, including a FaultException thrown inside
                // Common, and wraps it again. As a result the client always receives this
                // operation's name in the detail.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PlantillasCodeBar_DeleteALL", exc.StackTrace), exc.Message);
            }
        }
    }
}
