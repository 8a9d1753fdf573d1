using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_FacturacionElectronica
    {
        [OperationContract]
        RespuestaDocumentos DescargarNomina(int idDetalle);

        [OperationContract]
        List<RespuestaNomElectronicaUI> NomElectronicaInsertarEmpleadosV2(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa);

        /// <summary>
        /// Trae el Código QR del documento radicado
        /// </summary>
        /// <param name="idEncab">Id de Encabezado</param>
        [OperationContract]
        string GenerateQrDocFactElectronica(int idEncab);

        /// <summary>
        /// The ref parameter carries a message back to the caller alongside the returned tuple
        /// (Resolucion, Documento, Fecha, Cufe).
        /// </summary>
        [OperationContract]
        Tuple<string, string, DateTime, string> ValidarNotaCreditoFactElectronica(int idEncab, string concepto, ref string respuesta);

        /// <summary>
        /// Returns a list of crossings instead of one tuple, so a note can reference several
        /// documents; the validation message comes back through the ref parameter.
        /// </summary>
        [OperationContract]
        List<CrucesFE> ValidarNotaCreditoFactElectronica_v3(int idEncab, ref string mensajeValidacion);

        [OperationContract]
        IEnumerable<FacturacionElectronica_Proveedores_Estados> EstadosProveeFactElectronica_Find(bool todos, int idEstadoEnv, string idProveedor = "");

        /// <summary>
        /// Muestra el mensaje completo de la facturación electrónica segun el plan del cliente.
        /// </summary>
        /// <param name="idsEmp">Ids de las empresas para las que se quiere obtener la info.</param>
        /// <param name="tipoDoc">tipo de documento</param>
        [OperationContract]
        string GetAllMsgElectronicBilling(int[] idsEmp, int tipoDoc);

        [OperationContract]
        IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombos(int[] idsDetalleRel);

        [OperationContract]
        IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombosById(int idCliente, int idEmpresa);

        /// <summary>
        /// Descarga los documentos del empleado
        /// </summary>
        /// <param name="idEncab">Id Encabezado</param>
        /// <param name="tipoDescarga">TipoDescarga: 1-ZIP, 2-PDF, 3-XML</param>
        [OperationContract]
        RespuestaDocumentos DescargarDocumentos(int idEncab, int tipoDescarga);
    }
}
