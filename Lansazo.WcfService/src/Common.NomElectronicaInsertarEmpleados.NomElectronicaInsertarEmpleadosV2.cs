/*
 * Validates and then registers the electronic payroll of one contract. The payroll detail and the
 * client of the contract are read from the views into a PayrollDocEvtaren document, and its error
 * list is checked. On an error, one response carrying that error is returned and nothing is saved.
 * Otherwise NomElectronicaGuardarEmpleados saves the employees. If it fails, one response with
 * Codigo 1 and an empty message is returned. An empty list means success.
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
        public List<RespuestaNomElectronicaUI> NomElectronicaInsertarEmpleadosV2(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa)
        {
            var salida = new List<RespuestaNomElectronicaUI>();
            var respuesta = new RespuestaNomElectronicaUI();
            var payroll = new PayrollDocEvtaren();
            VNomina_NE_Detalles encabezado = null;
            VClientes cliente = null;
            ErrorMessage mError = null;
            string DocumentoSoporte = "";

            // IdContratos must hold a single integer. Convert.ToInt32 throws on other text and
            // turns null into 0.
            var idContratos = Convert.ToInt32(IdContratos);

            using (var ctx = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)ctx).ObjectContext.ExecuteStoreCommand(SessionSetupCommand);

                // FirstOrDefault can yield null for either the detail or the client, and that null
                // is passed unchanged to the document, whose error list then decides what happens.
                encabezado = ctx.VNomina_NE_Detalles.Where(
                                    d =>
                                    d.IdContrato == idContratos &&
                                    d.IdNomina == idNomina
                                 ).FirstOrDefault();

                payroll.DetallesAgregar(encabezado);

                cliente = ctx.VClientes.Where(d => d.IdContrato == idContratos).FirstOrDefault();

                payroll.ClienteAgregar(cliente);
            }

            mError = payroll.ErrorListar();

            if (mError.Codigo != 0)
            {
                DocumentoSoporte = mError.Mensaje;
                respuesta.Error = mError;
                respuesta.ValidaError = DocumentoSoporte;
                salida.Add(respuesta);
                return salida;
            }

            if (!NomElectronicaGuardarEmpleados(idNomina, FeIni, FeFin, IdContratos, idEmpresa))
            {
                // The error object from validation is reused here. It had Codigo 0 on this path
                // and is now set to 1 to mark the failed save.
                mError.Codigo = 1;
                mError.Mensaje = "";
                respuesta.Error = mError;
                respuesta.ValidaError = mError.Mensaje;
                salida.Add(respuesta);
            }

            return salida;
        }
    }
}
