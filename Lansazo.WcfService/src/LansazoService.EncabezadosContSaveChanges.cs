using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Operations of the IZS_* contracts that no other part of LansazoService implements and whose
    /// back end Common holds. Each forwards to the Common method of the same name; an exception is
    /// logged and sent to the client as a fault. Where the contract answers in an older form than
    /// Common (bool, EntidadBaseUI, the entity itself), the reply is converted.
    /// </summary>
    public partial class LansazoService
    {
        public EntidadBaseUI EncabezadosContSaveChanges(Encabezados_Cont encCont)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EncabezadosContSaveChanges(encCont));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosContSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 EncabezadosContSaveChanges_V2(Encabezados_Cont encCont)
        {
            try
            {
                return new Common().EncabezadosContSaveChanges(encCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosContSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>True when Common saved the prices without errors.</summary>
        public bool ListasPreciosSaveChanges(Inventarios_Precios precios)
        {
            try
            {
                return new Common().ListasPreciosSaveChanges(precios).HubieronErrores == 0;
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ListasPreciosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
