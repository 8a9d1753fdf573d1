using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Financiar that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public bool FinanciarMov(List<FinanciarUI> list, string fechaIni, int CuotaAct)
        {
            try
            {
                return new Common().FinanciarMov(list, fechaIni, CuotaAct);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "FinanciarMov", exc.StackTrace), exc.Message);
            }
        }

        public List<GetTablaAmortizacion_Result> GetTablaAmortizacion(int IdEncab)
        {
            try
            {
                return new Common().GetTablaAmortizacion(IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetTablaAmortizacion", exc.StackTrace), exc.Message);
            }
        }

        public int DocCuotaPaga(int IdEncabMov)
        {
            try
            {
                return new Common().DocCuotaPaga(IdEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocCuotaPaga", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Encabezados_Aportes_Fijos> EncabezadosAportesFijosGet(int idEncab)
        {
            try
            {
                return new Common().EncabezadosAportesFijosGet(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosAportesFijosGet", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI EncabezadosAportesFijosSaveChanges(Encabezados_Aportes_Fijos aporte)
        {
            try
            {
                return new Common().EncabezadosAportesFijosSaveChanges(aporte);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosAportesFijosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
