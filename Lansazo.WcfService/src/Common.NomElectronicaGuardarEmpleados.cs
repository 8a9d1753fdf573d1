using System;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Saves the employees of an electronic payroll (Common.NomElectronicaInsertarEmpleados.cs): the
        /// context's procedure NominaElectronicaInsertarEmpleados adds them for the company, the period
        /// and the payroll; true when it reports success (exito 1). The procedure takes no contracts:
        /// it adds every employee of the company in the period.
        /// </summary>
        public bool NomElectronicaGuardarEmpleados(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            using (MainEntities ctx = new MainEntities())
            {
                ObjectParameter exito = new ObjectParameter("exito", typeof(int));
                ctx.NominaElectronicaInsertarEmpleados(idEmpresa, FeIni.ToString("yyyy-MM-dd"), FeFin.ToString("yyyy-MM-dd"), idNomina, exito);
                return exito.Value != null && exito.Value != DBNull.Value && Convert.ToInt32(exito.Value) == 1;
            }
        }
    }
}
