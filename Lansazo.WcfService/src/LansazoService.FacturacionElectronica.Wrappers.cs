/*
 * Combo lookups, searches, saves and plan queries each build a new Common, so no cache or
 * connection is held in this class between requests. The fault detail always has the same four
 * parts: exc.Message, the ToErrorString text, the method name as a string literal and the stack
 * trace, with exc.Message also used as the fault reason. Two methods make one identical Common
 * call and differ only in which member of its result they return. The last five methods call
 * nothing and answer null, and four of them cannot be referenced from C# at all.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_FacturacionElectronica that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<CombosUI> ConceptosFactElectronicaFillCombos(int? idProveedor, int idDocumento)
        {
            try
            {
                // idProveedor is nullable and a null reaches Common unchanged, where what it
                // selects is decided. The CombosUI items come back as Common built them.
                return new Common().ConceptosFactElectronicaFillCombos(idProveedor, idDocumento);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConceptosFactElectronicaFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> ProveedoresFactElectronicaFillCombos()
        {
            try
            {
                // This takes no arguments, so each call returns whatever provider list Common
                // produces at that moment. Because a new Common is created per request, nothing is
                // cached here.
                return new Common().ProveedoresFactElectronicaFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProveedoresFactElectronicaFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos(int idProveedor)
        {
            try
            {
                // The catch covers only work done before the method returns. If Common hands back
                // a lazy sequence, errors raised while the service serializes it happen after this
                // method has exited and are not logged here.
                return new Common().EstadosProveeFactElectronicaFillCombos(idProveedor);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosProveeFactElectronicaFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaEnvio(int idEstadoEnv, int idProv)
        {
            try
            {
                // idEstadoEnv and idProv are both int and go to Common in that order. Swapping
                // them at a call site still compiles, so argument order has to be checked by eye.
                return new Common().EstadosProveeFactElectronicaEnvio(idEstadoEnv, idProv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosProveeFactElectronicaEnvio", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> ProvEstadosFactElectronicaFillCombos()
        {
            try
            {
                // This is a parameterless list of EntidadBaseUI items from Common, following the
                // same log-and-fault path as its neighbours.
                return new Common().ProvEstadosFactElectronicaFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProvEstadosFactElectronicaFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public List<CombosUI6> TipoOperacionFactElectronicaFillCombos()
        {
            try
            {
                // The return type is a concrete List<CombosUI6>, so the items are already in
                // memory when Common returns. Any error while building them therefore happens
                // inside the try and is turned into a fault.
                return new Common().TipoOperacionFactElectronicaFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoOperacionFactElectronicaFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public List<CombosUI> TipoIngresoFactElectronicaFillCombos()
        {
            try
            {
                // This is the same materialized-list case as
                // TipoOperacionFactElectronicaFillCombos, with CombosUI elements. Only the element
                // type differs, not the handling.
                return new Common().TipoIngresoFactElectronicaFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoIngresoFactElectronicaFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<FacturacionElectronica_TipoOperacion> TipoOperacionFactElectronicaFind(bool todos, string idOperacion, string codOperacion, string idDocumento, bool esActivo)
        {
            try
            {
                return new Common().TipoOperacionFactElectronicaFind(todos, idOperacion, codOperacion, idDocumento, esActivo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoOperacionFactElectronicaFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Nomina_NE_Encabezados> NomElectronicaEncabezadosGet(int[] ids)
        {
            try
            {
                // ids goes to Common as the same array instance. An empty array yields whatever
                // Common returns for no ids; nothing here short-circuits it.
                return new Common().NomElectronicaEncabezadosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaEncabezadosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Nomina_NE_Detalles> NomElectronicaDetallesGet(int[] ids)
        {
            try
            {
                // This is the same lookup-by-id-array shape as NomElectronicaEncabezadosGet,
                // returning Nomina_NE_Detalles rows.
                return new Common().NomElectronicaDetallesGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaDetallesGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Nomina_NE_Detalles> NomElectronicaDetallesGetByNomina(int idNomina)
        {
            try
            {
                // This selects detail rows by one idNomina instead of an id array, and returns the
                // same element type as NomElectronicaDetallesGet.
                return new Common().NomElectronicaDetallesGetByNomina(idNomina);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaDetallesGetByNomina", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VNomina_NE_Detalles> NomElectronicaVDetallesGet(int[] ids, int? idNomina)
        {
            try
            {
                // This method combines an id array with a nullable idNomina, passing both
                // unchanged. How the two filters combine, and what a null idNomina selects, is
                // decided in Common.
                return new Common().NomElectronicaVDetallesGet(ids, idNomina);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaVDetallesGet", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI NomElectronicaDetallesSaveChanges(Nomina_NE_Detalles detalle)
        {
            try
            {
                // The detail is saved through Common and Common's ModificacionUI is returned. A
                // failed save that throws becomes a fault, so a ModificacionUI reaching the client
                // means Common returned normally, whatever status it reports inside.
                return new Common().NomElectronicaDetallesSaveChanges(detalle);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaDetallesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> NomElectronicaPeriodosFillCombos()
        {
            try
            {
                // This is a parameterless combo source; the EntidadBaseUI items are returned as
                // Common built them.
                return new Common().NomElectronicaPeriodosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaPeriodosFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> NomElectronicaTiposFillCombos()
        {
            try
            {
                // This is another parameterless EntidadBaseUI combo source, with the same
                // pass-through and fault handling as NomElectronicaPeriodosFillCombos.
                return new Common().NomElectronicaTiposFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "NomElectronicaTiposFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Radian_Encabezados> RadianEncabezadosGet(int[] ids)
        {
            try
            {
                // This is a lookup by id array, passed to Common as the same array, returning
                // Radian_Encabezados.
                return new Common().RadianEncabezadosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "RadianEncabezadosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Radian_Encabezados> RadianEncabezadosFind(bool todos, string empresa, string numDocumento, DateTime fechaini, DateTime fechafin)
        {
            try
            {
                return new Common().RadianEncabezadosFind(todos, empresa, numDocumento, fechaini, fechafin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "RadianEncabezadosFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> RadianEventosFillsCombos()
        {
            try
            {
                // This is a parameterless EntidadBaseUI list from Common, returned unchanged.
                return new Common().RadianEventosFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "RadianEventosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> RadianRechazosFillsCombos()
        {
            try
            {
                // This is a parameterless EntidadBaseUI list, built the same way as
                // RadianEventosFillsCombos.
                return new Common().RadianRechazosFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "RadianRechazosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI RadianEncabezadosSaveChanges(Radian_Encabezados encabezado)
        {
            try
            {
                // The header sent by the client is the instance Common saves. Its ModificacionUI
                // is returned, and an exception during the save becomes a fault tagged
                // RadianEncabezadosSaveChanges.
                return new Common().RadianEncabezadosSaveChanges(encabezado);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "RadianEncabezadosSaveChanges", exc.StackTrace), exc.Message);
            }
        }


        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos2(bool todos, string idProveedor)
        {
            try
            {
                return new Common().EstadosProveeFactElectronicaFillCombos2(todos, idProveedor);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosProveeFactElectronicaFillCombos2", exc.StackTrace), exc.Message);
            }
        }

        public List<CombosUI4> MediosPagoFactElectronicaFillCombos()
        {
            try
            {
                // The result is a concrete List<CombosUI4>, so any error building it is raised
                // inside the try and logged here.
                return new Common().MediosPagoFactElectronicaFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MediosPagoFactElectronicaFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public List<CombosUI4> DescripcionDIANFillCombos()
        {
            try
            {
                // This returns a List<CombosUI4> with the same handling as
                // MediosPagoFactElectronicaFillCombos.
                return new Common().DescripcionDIANFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DescripcionDIANFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public bool esProduccionFactEle(int feVersion)
        {
            try
            {
                // Common's bool for feVersion is returned directly. An exception becomes a fault
                // rather than a false, so false is always Common's own answer.
                return new Common().esProduccionFactEle(feVersion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "esProduccionFactEle", exc.StackTrace), exc.Message);
            }
        }

        public string GetMsgElectronicBillingPlans(int[] idsEmp, int tipoDoc)
        {
            try
            {
                // This takes the same idsEmp and tipoDoc pair as GetAllMsgElectronicBilling. The
                // string Common builds is returned as is.
                return new Common().GetMsgElectronicBillingPlans(idsEmp, tipoDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetMsgElectronicBillingPlans", exc.StackTrace), exc.Message);
            }
        }

        public List<InfoPlanesDocsElectronicos> GetInfoPlanesDocsElectronicos(int[] idsEmp, int tipoDoc)
        {
            try
            {
                // This takes the same idsEmp and tipoDoc pair, but returns Common's list of
                // InfoPlanesDocsElectronicos instead of a message string.
                return new Common().GetInfoPlanesDocsElectronicos(idsEmp, tipoDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetInfoPlanesDocsElectronicos", exc.StackTrace), exc.Message);
            }
        }

        public InfoPlanesDocsElectronicos GetInfoPlanesEmpresa(bool esProd, Empresas emp)
        {
            try
            {
                // The company arrives as a full Empresas object from the client rather than an id.
                // Common receives that deserialized instance, not one reloaded by this method.
                return new Common().GetInfoPlanesEmpresa(esProd, emp);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetInfoPlanesEmpresa", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Radian_Eventos> RadianEventos_Find(bool todos, string idEvento, string codigoDian)
        {
            try
            {
                return new Common().RadianEventos_Find(todos, idEvento, codigoDian);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "RadianEventos_Find", exc.StackTrace), exc.Message);
            }
        }

        public List<ReenEmailFactElectResponse> ReenviarEmailFactElectronica(int[] enc, List<string> emails)
        {
            try
            {
                // Both the id array and the email list go to Common unchanged. One list of
                // ReenEmailFactElectResponse comes back, and an exception fails the whole request
                // as a single fault.
                return new Common().ReenviarEmailFactElectronica(enc, emails);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ReenviarEmailFactElectronica", exc.StackTrace), exc.Message);
            }
        }

        public string GetCaducityCertificate(int[] idsEmp, int tipoDoc)
        {
            try
            {
                // Only the caducidad member of Common's result is returned. If Common returned
                // null, the member access would throw a NullReferenceException, which this catch
                // turns into a fault like any other error.
                return new Common().GetCaducityCertificate(idsEmp, tipoDoc).caducidad;
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetCaducityCertificate", exc.StackTrace), exc.Message);
            }
        }

        public string GetCaducityCertificateDate(int[] idsEmp, int tipoDoc)
        {
            try
            {
                // This makes the same Common.GetCaducityCertificate call as GetCaducityCertificate
                // but returns the msgError member. A client that wants both values therefore
                // triggers the lookup twice.
                return new Common().GetCaducityCertificate(idsEmp, tipoDoc).msgError;
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetCaducityCertificateDate", exc.StackTrace), exc.Message);
            }
        }

        public InfoPlanesDocsElectronicos GetInfoPlanesEmpresa_V2(int idEmpresa, int? tipoDoc, string token, int? idTipoEnvio)
        {
            try
            {
                // tipoDoc and idTipoEnvio are nullable and pass through as is, alongside the
                // token. This overload identifies the company by idEmpresa, whereas
                // GetInfoPlanesEmpresa takes a whole Empresas object.
                return new Common().GetInfoPlanesEmpresa_V2(idEmpresa, tipoDoc, token, idTipoEnvio);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetInfoPlanesEmpresa_V2", exc.StackTrace), exc.Message);
            }
        }

        // The state queries of another version that the contract keeps for their names: they answer nothing, as the
        // REST operations of the same names do (LansazoServiceRest.GetDatosFacturacionElectronica.Wrappers.cs).
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronica(int[] idEncabs)
        {
            // There is no Common call, logging or try block. The null goes straight back, so
            // nothing here can raise a fault.
            return null;
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronica_v3(int[] idEncabs, bool esEnvioFe, int feVersion)
        {
            return null;
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaNew(int[] idEncabs, bool esEstadoProveedor = true)
        {
            return null;
        }

        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaHKA(int[] idEncabs)
        {
            return null;
        }

        /// <summary>
        /// This method is not marked obsolete, so C# code can call it. It still returns null
        /// without calling Common.
        /// </summary>
        public IEnumerable<RespuestaFactElectronicaUI> UpdateEstadosByIdFactElectronica(int[] idEncabs, out string respuesta)
        {
            // An out parameter must be assigned before the method returns, so respuesta is set to
            // null too, and callers get null for both.
            respuesta = null;
            return null;
        }
    }
}
