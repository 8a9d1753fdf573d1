using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Operations of the IZS_* contracts that no other part of LansazoService implements and whose
    /// back end Common holds. Each forwards to the Common method of the same name; an exception is
    /// logged and sent to the client as a fault. Where the contract answers in an older form than
    /// Common (bool, EntidadBaseUI, the entity itself), the reply is converted.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Encabezados_Cont> EncabezadosContGet(int[] ids)
        {
            try
            {
                return new Common().EncabezadosContGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosContGet", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI EncabezadosContSaveChanges(Encabezados_Cont encCont)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EncabezadosContSaveChanges(encCont));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosContSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 EncabezadosContSaveChanges_V2(Encabezados_Cont encCont)
        {
            try
            {
                return new Common().EncabezadosContSaveChanges(encCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosContSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>The contract spells the operation EstadosTicekts; Common's method is EstadosTicketsFind.</summary>
        public IEnumerable<Tickets_Estados> EstadosTicektsFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().EstadosTicketsFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosTicektsFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>The contract spells the operation EstadosTicekts; Common's method is EstadosTicketsSaveChanges.</summary>
        public EntidadBaseUI EstadosTicektsSaveChanges(Tickets_Estados estado)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EstadosTicketsSaveChanges(estado));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosTicektsSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<FacturacionElectronica_Proveedores_Estados> EstadosProveeFactElectronica_Find(bool todos, int idEstadoEnv, string idProveedor = "")
        {
            try
            {
                return new Common().EstadosProveeFactElectronica_Find(todos, idEstadoEnv, idProveedor);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EstadosProveeFactElectronica_Find", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<AbonaDocUI> AbonaDocFillsCombos(int[] idAbonaDoc)
        {
            try
            {
                return new Common().AbonaDocFillsCombos(idAbonaDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<AbonaDocUI> AbonaDocFillsCombosById(int idCliente)
        {
            try
            {
                return new Common().AbonaDocFillsCombosById(idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocFillsCombosById", exc.StackTrace), exc.Message);
            }
        }

        public List<AbonaDocUI> AbonaDocGetPagos(int idencabcont)
        {
            try
            {
                return new Common().AbonaDocGetPagos(idencabcont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocGetPagos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The SOAP contract names the rows of VIdAbonaDoc_02 (the documents of the header that still
        /// have a balance) PaymentDocument: same fields, copied one by one.
        /// </summary>
        public List<PaymentDocument> AbonaDocEstaPago(int idencab)
        {
            try
            {
                return new Common().AbonaDocEstaPago(idencab).Select(p => new PaymentDocument
                {
                    IdEncab = p.IdEncab,
                    IdDocumento = p.IdDocumento,
                    IdEncabCont = p.IdEncabCont,
                    Saldo = p.Saldo,
                    CodDocumento = p.CodDocumento,
                    IdPrefijo = p.IdPrefijo,
                    NumDocumento = p.NumDocumento,
                    DocReferencia = p.DocReferencia,
                    IdMoneda = p.IdMoneda,
                    IdCliente = p.IdCliente,
                    Descripcion = p.Descripcion,
                    SaldoExt = p.SaldoExt,
                    DebitoExt = p.DebitoExt,
                    CreditoExt = p.CreditoExt,
                    Anticipo = p.Anticipo
                }).ToList();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocEstaPago", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>True when Common saved the prices without errors.</summary>
        public bool ListasPreciosSaveChanges(Inventarios_Precios precios)
        {
            try
            {
                return new Common().ListasPreciosSaveChanges(precios).HubieronErrores == 0;
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ListasPreciosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>True when Common deleted the maximums and minimums without errors.</summary>
        public bool MaximosYMinimosDeleteALL(int IdMaximo)
        {
            try
            {
                return new Common().MaximosYMinimosDeleteALL(IdMaximo).HubieronErrores == 0;
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosYMinimosDeleteALL", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The older form answers the template as saved: Common's save fills its key in place. A
        /// reply with errors goes to the client as a fault with Common's message.
        /// </summary>
        public Usuarios_CorreosPlantillas UsuariosCorreosPlantillasSaveChanges(Usuarios_CorreosPlantillas ucPlant)
        {
            ModificacionUI_V2 resp;
            try
            {
                resp = new Common().UsuariosCorreosPlantillasSaveChanges(ucPlant);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillasSaveChanges", exc.StackTrace), exc.Message);
            }
            if (resp.HubieronErrores != 0)
            {
                throw new FaultException<LansazoException>(new LansazoException(resp.Mensaje, resp.Mensaje, "UsuariosCorreosPlantillasSaveChanges", null), resp.Mensaje);
            }
            return ucPlant;
        }
    }
    /// <summary>
    /// What the catch blocks of LansazoService.3.cs log about an exception besides their codes: the
    /// internal code taken from it (ex.ManejoError().CodigoInterno) and the HTTP status it maps to
    /// (ex.ManejoHttp()).
    /// </summary>
    internal static class LansazoServiceExceptionHandling
    {
        internal sealed class ErrorManejado
        {
            internal ErrorManejado(int codigoInterno)
            {
                CodigoInterno = codigoInterno;
            }

            internal int CodigoInterno { get; }
        }

        /// <summary>The database error number when the innermost exception is SQL Server's; else its HResult.</summary>
        internal static ErrorManejado ManejoError(this Exception ex)
        {
            Exception interna = ex.GetBaseException();
            var sql = interna as System.Data.SqlClient.SqlException;
            return new ErrorManejado(sql != null ? sql.Number : interna.HResult);
        }

        /// <summary>The status a WebFaultException carries; any other exception is an internal server error.</summary>
        internal static HttpStatusCode ManejoHttp(this Exception ex)
        {
            var web = ex as System.ServiceModel.Web.WebFaultException;
            return web != null ? web.StatusCode : HttpStatusCode.InternalServerError;
        }
    }
}
