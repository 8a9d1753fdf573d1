/*
 * Forwards a payroll id, a date range, a contract-ids string and a company id unchanged to
 * NomElectronicaGuardarEmpleados and discards its result.
 */
using System;
using Lansazo.DataAccess;
using Lansazo.Utilidades;
using Lansazo.FacturacionElectronica;

using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Nothing here checks the arguments or catches exceptions, so any exception from the save
        /// call reaches the caller.
        /// </summary>
        public int NomElectronicaInsertarEmpleados(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            // Always returns 0, whatever the save reports.
            NomElectronicaGuardarEmpleados(idNomina, FeIni, FeFin, IdContratos, idEmpresa);
            return 0;
        }

    }

}
