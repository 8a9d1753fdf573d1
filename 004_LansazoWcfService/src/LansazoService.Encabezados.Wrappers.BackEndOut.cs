using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<VEncabezadosCont> VEncabezadosContFind(bool todos, string cuentas, string clientes, string ccostos, string documentos, bool deducible, int rangoini, int rangofin, DateTime fechaini, DateTime fechafin)
        {
            try
            {
                return new Common().VEncabezadosContFind(todos, cuentas, clientes, ccostos, documentos, deducible, rangoini, rangofin, fechaini, fechafin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VEncabezadosContFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> EncContFillCombos(int[] idsEncabCont)
        {
            try
            {
                return new Common().EncContFillCombos(idsEncabCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncContFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public DocumentoInialUI EncabezadosInitialDoc(string[] txtObjects)
        {
            try
            {
                return new Common().EncabezadosInitialDoc(txtObjects);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosInitialDoc", exc.StackTrace), exc.Message);
            }
        }

        public string[] EncRestringidoPorLLave(Encabezados enc)
        {
            try
            {
                return new Common().EncRestringidoPorLLave(enc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncRestringidoPorLLave", exc.StackTrace), exc.Message);
            }
        }

        public bool EncabezadosClientesUpdate(List<int> ListEncab, string Clientes)
        {
            try
            {
                return new Common().EncabezadosClientesUpdate(ListEncab, Clientes);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosClientesUpdate", exc.StackTrace), exc.Message);
            }
        }
    }
}
