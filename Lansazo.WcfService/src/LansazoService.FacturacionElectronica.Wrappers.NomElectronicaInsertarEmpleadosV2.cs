/*
 * Takes the same inputs as NomElectronicaInsertarEmpleados, but Common's V2 method answers with a
 * List<RespuestaNomElectronicaUI> instead of an int, and that list is returned unchanged. The date
 * range and the IdContratos text are not validated here, and an exception becomes a logged fault
 * tagged with the V2 name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public List<RespuestaNomElectronicaUI> NomElectronicaInsertarEmpleadosV2(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            try
            {
                return new Common().NomElectronicaInsertarEmpleadosV2(idNomina, FeIni, FeFin, IdContratos, idEmpresa);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaInsertarEmpleadosV2", exc.StackTrace), exc.Message);
            }
        }
    }
}
