/*
 * Exposes saving of a DocElectronicos_Equivalencias record as a service operation that hands it to
 * a new Common and returns its ModificacionUI_V2 result. Any exception, including one raised while
 * constructing Common, is logged and rethrown as a fault naming this operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges(DocElectronicos_Equivalencias doc)
        {
            try
            {
                return new Common().DocElectronicosEquivalenciasSaveChanges(doc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosEquivalenciasSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
