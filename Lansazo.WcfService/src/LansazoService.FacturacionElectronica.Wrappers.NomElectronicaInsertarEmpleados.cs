/*
 * Hands the payroll id, the FeIni to FeFin range, the IdContratos string and the company id to
 * Common.NomElectronicaInsertarEmpleados and returns its int as is. Nothing here checks the date
 * order or parses IdContratos, and any exception becomes a logged
 * FaultException<LansazoException>.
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
        public int NomElectronicaInsertarEmpleados(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            try
            {
                return new Common().NomElectronicaInsertarEmpleados(idNomina, FeIni, FeFin, IdContratos, idEmpresa);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaInsertarEmpleados", exc.StackTrace), exc.Message);
            }
        }
    }
}
