using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public List<EntidadBaseUI> SesionesSaldosFillCombosByCli(int idcliente, int[] idInventarios)
        {
            try
            {
                return new Common().SesionesSaldosFillCombosByCli(idcliente, idInventarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SesionesSaldosFillCombosByCli", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> SesionesSaldosFillCombos(int[] idclientes, int[] idInventarios)
        {
            try
            {
                return new Common().SesionesSaldosFillCombos(idclientes, idInventarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SesionesSaldosFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public bool CalcularSesion(Dictionary<int,bool> IdEncabMovs, int tarea)
        {
            try
            {
                return new Common().CalcularSesion(IdEncabMovs, tarea);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalcularSesion", exc.StackTrace), exc.Message);
            }
        }
    }
}
