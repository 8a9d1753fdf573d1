using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public ModificacionUI_V2 ActivosFijosSaveChanges_V2(Inventarios_ActivosFijos activoFijo)
        {
            try
            {
                return new Common().ActivosFijosSaveChanges(activoFijo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<ActivosAgrupacionesUI> ActivosFijosAgrupFillCombos()
        {
            try
            {
                return new Common().ActivosFijosAgrupFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosAgrupFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> ActivosFijosFillCombos()
        {
            try
            {
                return new Common().ActivosFijosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public Inventarios_ActivosFijos ActivosFijosGet(int idinv)
        {
            try
            {
                return new Common().ActivosFijosGet(idinv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> ActivosFijosMetodosFillCombos()
        {
            try
            {
                return new Common().ActivosFijosMetodosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosMetodosFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI ActivosFijosSaveChanges(Inventarios_ActivosFijos activoFijo)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ActivosFijosSaveChanges(activoFijo));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActivosFijosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
