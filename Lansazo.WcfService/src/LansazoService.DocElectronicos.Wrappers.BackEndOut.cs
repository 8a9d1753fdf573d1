/*
 * Exposes saving and bulk deletion of DocElectronicos records as service operations, each building
 * a fresh Common per call and handing the work to it. The two save operations share one
 * Common.DocElectronicosSaveChanges call. DocElectronicosSaveChanges_V2 returns its
 * ModificacionUI_V2 result unchanged, while DocElectronicosSaveChanges converts it to the older
 * ModificacionUI through General.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 DocElectronicosSaveChanges_V2(DocElectronicos doc)
        {
            try
            {
                return new Common().DocElectronicosSaveChanges(doc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 DocElectronicosDeleteALL(int idDoc)
        {
            try
            {
                return new Common().DocElectronicosDeleteALL(idDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosDeleteALL", exc.StackTrace), exc.Message);
            }
        }


        public ModificacionUI DocElectronicosSaveChanges(DocElectronicos doc)
        {
            try
            {
                // Keep this in step with DocElectronicosSaveChanges_V2. Both run the same Common
                // save, so changing that call changes what both contract versions persist; only
                // the shape of the returned result differs.
                return General.ConvertFromNewV2ToModificacionUI(new Common().DocElectronicosSaveChanges(doc));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
