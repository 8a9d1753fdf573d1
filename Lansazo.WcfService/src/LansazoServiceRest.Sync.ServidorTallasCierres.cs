/*
 * Exposes service operations for the FORMAS DE PAGO, TALLAS and SERVIDORES sections by passing
 * each request to a data-access call and returning its result. Read operations get rows from
 * Common or a ZNS_*_V2 class and copy them field by field into _NoRef objects, turning some
 * identifiers into 0 when GetValSQL reports null. Create, update and delete operations go through
 * one private helper per entity: it copies the _NoRef object into an entity, marks the entity's
 * state through ConvertModels, and saves it. Every public method catches any exception, logs it
 * through ErrorMgmt, and returns null, false or 0 instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /*********************************************************************************************************************************
         * FORMAS DE PAGO
        *********************************************************************************************************************************/
        public IEnumerable<Encabezados_Cierres_FormasPago_NoRef> getCargarFormasPagoDocs(string IdEncabs)
        {
            // Returns the payment-method rows for a set of closing headers. The ids come in as one
            // comma-separated string because the operation takes plain string parameters.
            try
            {
                Common vDat = new Common();
                // Parses the list of header ids. For example, "4,7, 9" becomes [4, 7, 9], since
                // int.Parse accepts spaces around the digits. A null or empty string passes null
                // to GetData. An empty or non-numeric item, as in "4,,9" or "4,x", throws
                // FormatException, which the catch below turns into a null result.
                int[] ids = !string.IsNullOrEmpty(IdEncabs) ? IdEncabs.Split(new char[] { ',' }).Select(int.Parse).ToArray() : null;
                // IdCuenta and IdTceuRefBan become 0 when GetValSQL yields null for them. Every
                // other field is copied as it is.
                var ln = ZNS_EncabezadosCierresFormasPago_V2.GetData(vDat, ids).Select(
                        dat => new Encabezados_Cierres_FormasPago_NoRef
                        {
                            IdPago = dat.IdPago,
                            IdEncabCierre = dat.IdEncabCierre,
                            FormadePago_Nombre = dat.FormadePago_Nombre,
                            FormasPagoTipo_Nombre = dat.FormasPagoTipo_Nombre,
                            IdFormaPago = dat.IdFormaPago,
                            EncabsCierresFormaPago_Valor_Recibido = dat.EncabsCierresFormaPago_Valor_Recibido,
                            EncabsCierreFormaPago_Propina = dat.EncabsCierreFormaPago_Propina,
                            EncabsCierresFormaPago_Recibido = dat.EncabsCierresFormaPago_Recibido,
                            EncabsCierresFormaPago_Devuelta = dat.EncabsCierresFormaPago_Devuelta,
                            EncabsCierresFormaPago_Tipocambio = dat.EncabsCierresFormaPago_Tipocambio,
                            ValorPago = dat.ValorPago,
                            EncabsCierresFormaPago_AutorizacionNo = dat.EncabsCierresFormaPago_AutorizacionNo,
                            Transotion_No = dat.Transotion_No,
                            IdCuenta = dat.IdCuenta.GetValSQL() != null ? dat.IdCuenta : 0,
                            IdTceuRefBan = dat.IdTceuRefBan.GetValSQL() != null ? dat.IdTceuRefBan : 0,
                            IdMoneda = dat.IdMoneda,
                            EncabsCierreFormaPago_Active = dat.EncabsCierreFormaPago_Active
                        }
                );

                // The Select is not materialized, so the mapping runs only when the caller
                // enumerates the result. That happens after this method has returned, outside this
                // try block.
                return ln;
            }
            catch (Exception ex)
            {
                // The log line joins a resource text, the exception message, a second resource
                // text and the exception object's hash code. The hash code is the only number that
                // ties this entry to a given failure.
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                // A null result means the request failed and was logged. Callers must check for
                // null before enumerating.
                return null;
            }
        }

        /// <summary>
        /// Unlike getCargarFormasPagoDocs, IdEncabs is not parsed here. The raw string goes
        /// straight to ZAP_CierresDocsUpdate together with the closing id, so any format rules are
        /// that call's own. An exception also yields false, the same value the update itself can
        /// return.
        /// </summary>
        public bool CierresDocsUpdate(string IdEncabs, int IdCierre)
        {
            try
            {
                Common vDat = new Common();
                return ZNS_Encabezado_V2.ZAP_CierresDocsUpdate(vDat, IdEncabs, IdCierre);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return false;
            }
        }

        /// <summary>
        /// Lists the documents linked to closing idCierre as VCierresDocs_NoRef rows. IdTercero,
        /// VendedorId and IdPendiente fall back to 0 when GetValSQL yields null. The amounts, dates
        /// and flags are copied unchanged.
        /// </summary>
        public IEnumerable<VCierresDocs_NoRef> CierresDocsGet(int idCierre)
        {
            try
            {
                Common vDat = new Common();
                var ln = ZNS_Encabezado_V2.ZAP_CierresDocsGet(vDat, idCierre).Select(
                        dat => new VCierresDocs_NoRef
                        {
                            IdEncab = dat.IdEncab,
                            Linea = dat.Linea,
                            IdTercero = dat.IdTercero.GetValSQL() != null ? dat.IdTercero : 0,
                            Tercero = dat.Tercero,
                            FechaDocto = dat.FechaDocto,
                            FechaVencimiento = dat.FechaVencimiento,
                            VendedorId = dat.VendedorId.GetValSQL() != null ? dat.VendedorId : 0,
                            Vendedor = dat.Vendedor,
                            Detalle = dat.Detalle,
                            Prefijo = dat.Prefijo,
                            Consecutivo = dat.Consecutivo,
                            ValorBruto = dat.ValorBruto,
                            BaseIva = dat.BaseIva,
                            ValorIva = dat.ValorIva,
                            ValorRetenido = dat.ValorRetenido,
                            ValorNeto = dat.ValorNeto,
                            ValorPagado = dat.ValorPagado,
                            ValorDctoDocto = dat.ValorDctoDocto,
                            ValorDctoLinea = dat.ValorDctoLinea,
                            IdDocumento = dat.IdDocumento,
                            IdSucursal = dat.IdSucursal,
                            Sucursal = dat.Sucursal,
                            Pagado = dat.Pagado,
                            Recibido = dat.Recibido,
                            Seleccion = dat.Seleccion,
                            IdPendiente = dat.IdPendiente.GetValSQL() != null ? dat.IdPendiente : 0
                        }

                );
                // This result is also deferred, like the payment-method query. An exception raised
                // while the caller enumerates it is not caught or logged here.
                return ln;
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Has the same shape and field list as CierresDocsGet, including the same three 0
        /// fallbacks. The only differences are the source,
        /// ZNS_EncabezadosMov_V2.ZAP_CierresDocsContGet, and the result type. Keep both mappings in
        /// step when a field is added.
        /// </summary>
        public IEnumerable<VCierresDocsCont_NoRef> CierresDocsContGet(int idCierre)
        {
            try
            {
                Common vDat = new Common();
                var ln = ZNS_EncabezadosMov_V2.ZAP_CierresDocsContGet(vDat, idCierre).Select(
                        dat => new VCierresDocsCont_NoRef
                        {
                            IdEncab = dat.IdEncab,
                            Linea = dat.Linea,
                            IdTercero = dat.IdTercero.GetValSQL() != null ? dat.IdTercero : 0,
                            Tercero = dat.Tercero,
                            FechaDocto = dat.FechaDocto,
                            FechaVencimiento = dat.FechaVencimiento,
                            VendedorId = dat.VendedorId.GetValSQL() != null ? dat.VendedorId : 0,
                            Vendedor = dat.Vendedor,
                            Detalle = dat.Detalle,
                            Prefijo = dat.Prefijo,
                            Consecutivo = dat.Consecutivo,
                            ValorBruto = dat.ValorBruto,
                            BaseIva = dat.BaseIva,
                            ValorIva = dat.ValorIva,
                            ValorRetenido = dat.ValorRetenido,
                            ValorNeto = dat.ValorNeto,
                            ValorPagado = dat.ValorPagado,
                            ValorDctoDocto = dat.ValorDctoDocto,
                            ValorDctoLinea = dat.ValorDctoLinea,
                            IdDocumento = dat.IdDocumento,
                            IdSucursal = dat.IdSucursal,
                            Sucursal = dat.Sucursal,
                            Pagado = dat.Pagado,
                            Recibido = dat.Recibido,
                            Seleccion = dat.Seleccion,
                            IdPendiente = dat.IdPendiente.GetValSQL() != null ? dat.IdPendiente : 0
                        }

                );
                return ln;
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Forwards the closing header id to ZAP_EncabezadosCierresDeleteAll and returns its
        /// answer. It returns false when that call throws.
        /// </summary>
        public bool EncabezadosCierresDeleteAll(int idEncabCierre)
        {
            try
            {
                Common vDat = new Common();
                return ZNS_EncabezadosCierres_V2.ZAP_EncabezadosCierresDeleteAll(vDat, idEncabCierre);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return false;
            }
        }




        /*********************************************************************************************************************************
         * TALLAS
        *********************************************************************************************************************************/
        public IEnumerable<Inventarios_Colores_Tallas_NoRef> InventariosTallasGet(string ids)
        {
            try
            {
                Common vDat = new Common();
                // Applies the same comma-separated parsing rule as getCargarFormasPagoDocs. Null
                // or empty means a null id array, and a bad item makes the method return null.
                int[] vids = !string.IsNullOrEmpty(ids) ? ids.Split(new char[] { ',' }).Select(int.Parse).ToArray() : null;
                // ToList forces the query and mapping to run now, inside the try block. Errors
                // while reading rows are therefore caught and logged here, unlike the deferred
                // queries above.
                var ln = new Common().InventariosTallasGet(vids).Select(
                        dat => new Inventarios_Colores_Tallas_NoRef
                        {
                            IdTalla = dat.IdTalla,
                            IdInventariosColorTalla = dat.IdInventariosColorTalla,
                            IdInventarioCT = dat.IdInventarioCT,
                            CodTalla = dat.CodTalla,
                            NomTalla = dat.NomTalla
                        }
                ).ToList();
                return ln;
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Shared save path for the three public size operations. The caller's action decides which
        /// state the entity is marked with before it is saved.
        /// </summary>
        private ModificacionUI_V2 ApplyInventariosTallasChanges(Inventarios_Colores_Tallas_NoRef talla, Action<Inventarios_Colores_Tallas> action)
        {
            ModificacionUI_V2 mod = null;
            try
            {
                Inventarios_Colores_Tallas colTal = new Inventarios_Colores_Tallas();
                // Copies the incoming _NoRef values into the new entity before the state is
                // marked. The action and the save then work on a filled-in entity.
                ConvertModels.At_InventariosTallas(talla, colTal);
                // Runs the caller's marker, set_Created, set_Update or set_Deleted, on the
                // converted entity. This must happen before SaveChanges so the save sees the
                // intended operation.
                action(colTal);
                // Saves through the shared LansazoWSData.DataModel instance, not a new Common.
                // Each call to this helper therefore works on that same object.
                mod = ZNS_Inventarios_Colores_Tallas_V2.SaveChanges(LansazoWSData.DataModel, colTal);
            }
            catch (Exception ex)
            {
                // Logs the exception object itself rather than the resource-text message used by
                // the public methods. A failed conversion or save comes back as null.
                ErrorMgmt.log_ErrorException(ex);
                mod = null;
            }
            return mod;
        }

        /// <summary>
        /// Marks the size as created and saves it. The helper already catches its own exceptions,
        /// so a failure normally comes back as a null ModificacionUI_V2 rather than through this
        /// catch.
        /// </summary>
        public ModificacionUI_V2 InventariosTallasSaveChanges_CREATE(Inventarios_Colores_Tallas_NoRef talla)
        {
            try
            {
                return ApplyInventariosTallasChanges(talla, it => ConvertModels.set_Created(it));
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Same path as the create operation, but the entity is marked with set_Update before
        /// saving.
        /// </summary>
        public ModificacionUI_V2 InventariosTallasSaveChanges_UPDATE(Inventarios_Colores_Tallas_NoRef talla)
        {
            try
            {
                return ApplyInventariosTallasChanges(talla, it => ConvertModels.set_Update(it));
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Same path as the create operation, but the entity is marked with set_Deleted, so the
        /// save acts on the record the _NoRef values identify.
        /// </summary>
        public ModificacionUI_V2 InventariosTallasSaveChanges_DELETE(Inventarios_Colores_Tallas_NoRef talla)
        {
            try
            {
                return ApplyInventariosTallasChanges(talla, it => ConvertModels.set_Deleted(it));
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Asks whether a size code is already in use. A failed lookup also returns false, so false
        /// alone does not show that the code is free.
        /// </summary>
        public bool InventariosTallasDuplicada(string codTal)
        {
            try
            {
                Common vDat = new Common();
                return new Common().InventariosTallasDuplicada(codTal);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return false;
            }
        }

        public IEnumerable<Inventarios_Colores_Tallas_NoRef> InventariosTallasFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                Common vDat = new Common();
                var ln = new Common().InventariosTallasFind(todos, codigo, descripcion).Select(
                            dat => new Inventarios_Colores_Tallas_NoRef
                            {
                                IdTalla = dat.IdTalla,
                                IdInventariosColorTalla = dat.IdInventariosColorTalla,
                                IdInventarioCT = dat.IdInventarioCT,
                                CodTalla = dat.CodTalla,
                                NomTalla = dat.NomTalla
                            }
                    ).ToList();
                return ln;
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Passes Common's combo entries straight through, with no mapping. It returns null on
        /// failure.
        /// </summary>
        public IEnumerable<EntidadBaseUI> InventariosTallasFillsCombos()
        {
            try
            {
                Common vDat = new Common();
                return new Common().InventariosTallasFillsCombos();
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Returns the size entries Common selects for idcliente, unchanged. It returns null on
        /// failure.
        /// </summary>
        public IEnumerable<EntidadBaseUI> InventariosTallasSelect(int idcliente)
        {
            try
            {
                Common vDat = new Common();
                return new Common().InventariosTallasSelect(idcliente);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Passes the inventory id and the tallas string unparsed to ZAP_InventariosTiposUpdate. It
        /// returns false on failure.
        /// </summary>
        public bool InventariosTiposUpdate(int idInven, string tallas)
        {
            try
            {
                Common vDat = new Common();
                return ZNS_Inventario_V2.ZAP_InventariosTiposUpdate(vDat, idInven, tallas);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return false;
            }
        }


        /*********************************************************************************************************************************
         * SERVIDORES
        *********************************************************************************************************************************/
        public IEnumerable<SyncServidor_NoRef> SyncServidorGet(string ids)
        {
            try
            {
                Common vDat = new Common();
                // Uses the same comma-separated id parsing as the other lookups. Null or empty
                // passes a null array to SyncServidorGet.
                int[] vids = !string.IsNullOrEmpty(ids) ? ids.Split(new char[] { ',' }).Select(int.Parse).ToArray() : null;
                // Every server field, including the authentication name and password, is copied
                // unchanged, with no 0 fallbacks. The result is deferred, so enumeration happens
                // after this method has returned.
                var ln = new Common().SyncServidorGet(vids).Select(
                        dat => new SyncServidor_NoRef
                        {
                            IdServidor = dat.IdServidor,
                            IdEmpresa = dat.IdEmpresa,
                            ServidorExterno = dat.ServidorExterno,
                            Servidor_IP = dat.Servidor_IP,
                            Servidor_BasedeDatos = dat.Servidor_BasedeDatos,
                            Servidor_ServerNombre = dat.Servidor_ServerNombre,
                            Servidor_SA = dat.Servidor_SA,
                            TipoPass = dat.TipoPass,
                            Autenticacion_Contraseña = dat.Autenticacion_Contraseña,
                            Autenticacion_UsuarioNombre = dat.Autenticacion_UsuarioNombre,
                            Servidor_Puerto = dat.Servidor_Puerto,
                            Servidor_FechaUltimaSincronizacion = dat.Servidor_FechaUltimaSincronizacion
                        }
                );
                return ln;
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Returns every sync server with the same field mapping as SyncServidorGet, but without a
        /// filter. The result is not materialized either.
        /// </summary>
        public IEnumerable<SyncServidor_NoRef> SyncServidorGetAll()
        {
            try
            {
                Common vDat = new Common();
                var ln = new Common().SyncServidorGetAll().Select(
                        dat => new SyncServidor_NoRef
                        {
                            IdServidor = dat.IdServidor,
                            IdEmpresa = dat.IdEmpresa,
                            ServidorExterno = dat.ServidorExterno,
                            Servidor_IP = dat.Servidor_IP,
                            Servidor_BasedeDatos = dat.Servidor_BasedeDatos,
                            Servidor_ServerNombre = dat.Servidor_ServerNombre,
                            Servidor_SA = dat.Servidor_SA,
                            TipoPass = dat.TipoPass,
                            Autenticacion_Contraseña = dat.Autenticacion_Contraseña,
                            Autenticacion_UsuarioNombre = dat.Autenticacion_UsuarioNombre,
                            Servidor_Puerto = dat.Servidor_Puerto,
                            Servidor_FechaUltimaSincronizacion = dat.Servidor_FechaUltimaSincronizacion
                        }
                );
                return ln;
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Shared save path for the three server operations. It converts the _NoRef object, lets
        /// the action mark its state, and saves through a new Common rather than the shared
        /// DataModel.
        /// </summary>
        private EntidadBaseUI ApplySyncServidorChanges(SyncServidor_NoRef servidor, Action<SyncServidor> action)
        {
            EntidadBaseUI envio = null;
            try
            {
                SyncServidor tip = new SyncServidor();
                ConvertModels.At_SyncServidor(servidor, tip);
                action(tip);
                // The EntidadBaseUI returned by SyncServidorSaveChanges is passed back to the
                // client as it is. It stays null if any earlier step throws.
                envio = new Common().SyncServidorSaveChanges(tip);
            }
            catch (Exception er)
            {
                ErrorMgmt.log_ErrorException(er);
                envio = null;
            }
            return envio;
        }

        /// <summary>
        /// Marks the server as created before saving. Exceptions are logged inside the helper and
        /// reach the caller as null.
        /// </summary>
        public EntidadBaseUI SyncServidorSaveChanges_CREATE(SyncServidor_NoRef servidor)
        {
            try
            {
                return ApplySyncServidorChanges(servidor, it => ConvertModels.set_Created(it));
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Marks the server with set_Update before saving. Exceptions are logged inside the helper
        /// and reach the caller as null.
        /// </summary>
        public EntidadBaseUI SyncServidorSaveChanges_UPDATE(SyncServidor_NoRef servidor)
        {
            try
            {
                return ApplySyncServidorChanges(servidor, it => ConvertModels.set_Update(it));
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Marks the server with set_Deleted before saving. Exceptions are logged inside the helper
        /// and reach the caller as null.
        /// </summary>
        public EntidadBaseUI SyncServidorSaveChanges_DELETE(SyncServidor_NoRef servidor)
        {
            try
            {
                return ApplySyncServidorChanges(servidor, it => ConvertModels.set_Deleted(it));
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        public IEnumerable<SyncServidor_NoRef> SyncServidorFind(bool todos, string IdServidor, string Servidor_Nombre)
        {
            try
            {
                Common vDat = new Common();
                var ln = new Common().SyncServidorFind(todos, IdServidor, Servidor_Nombre).Select(
                        dat => new SyncServidor_NoRef
                        {
                            IdServidor = dat.IdServidor,
                            IdEmpresa = dat.IdEmpresa,
                            ServidorExterno = dat.ServidorExterno,
                            Servidor_IP = dat.Servidor_IP,
                            Servidor_BasedeDatos = dat.Servidor_BasedeDatos,
                            Servidor_ServerNombre = dat.Servidor_ServerNombre,
                            Servidor_SA = dat.Servidor_SA,
                            TipoPass = dat.TipoPass,
                            Autenticacion_Contraseña = dat.Autenticacion_Contraseña,
                            Autenticacion_UsuarioNombre = dat.Autenticacion_UsuarioNombre,
                            Servidor_Puerto = dat.Servidor_Puerto,
                            Servidor_FechaUltimaSincronizacion = dat.Servidor_FechaUltimaSincronizacion
                        }
                ).ToList();
                return ln;
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Checks the given server id against existing servers. As with the size check, false also
        /// stands for a failed lookup.
        /// </summary>
        public bool SyncServidorDuplicado(int IdServ)
        {
            try
            {
                Common vDat = new Common();
                return new Common().SyncServidorDuplicado(IdServ);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return false;
            }
        }

        /// <summary>
        /// Returns Common's maximum server value. A failure yields 0, which callers cannot tell
        /// apart from a real 0.
        /// </summary>
        public int SyncServidorMaximo()
        {
            try
            {
                Common vDat = new Common();
                return new Common().SyncServidorMaximo();
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return 0;
            }
        }

        /// <summary>
        /// Passes Common's main-server combo entries straight through. It returns null on failure.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncServidorPrincipalFillsCombos()
        {
            try
            {
                Common vDat = new Common();
                return new Common().SyncServidorPrincipalFillsCombos();
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Returns the database combo entries Common builds for server IdServ. It returns null on
        /// failure.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncServidorDatabasesFillsCombos(int IdServ)
        {
            try
            {
                Common vDat = new Common();
                return new Common().SyncServidorDatabasesFillsCombos(IdServ);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Returns a single EntidadBaseUI for server IdServ, not a list. It returns null on
        /// failure.
        /// </summary>
        public EntidadBaseUI PuedeSyncServidorFillsCombos(int IdServ)
        {
            try
            {
                Common vDat = new Common();
                return new Common().PuedeSyncServidorFillsCombos(IdServ);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Wraps the connection test result and its error text in one TestConnectionUI. This lets
        /// the client receive both values from a single call.
        /// </summary>
        public TestConnectionUI TestConnection(int idRemoteServer, bool esInterno)
        {
            try
            {
                EntidadBaseUI info = null;
                string error = "";
                // Uses the shared LansazoWSData.DataModel instance, as the size save helper does,
                // rather than a new Common.
                Common DataSql = LansazoWSData.DataModel;

                // Calls the four-argument TestConnection overload, which can write its error text
                // into error through the ref parameter. Whatever text it leaves there is copied
                // into the response next to info.
                info = TestConnection(DataSql, idRemoteServer, esInterno, ref error);
                var res = new TestConnectionUI();
                res.info = info;
                res.error = error;
                return res;
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }

        /// <summary>
        /// Forwards the authentication flag, server address, database, user name and password to
        /// Common.GetConnectionString and returns the string it builds. It returns null if that
        /// call throws.
        /// </summary>
        public string GetConnectionString(bool EsWindows, string uttxtURL, string uctxtDatabase, string uttxtUname, string uctxtPass)
        {
            try
            {
                return new Common().GetConnectionString(EsWindows, uttxtURL, uctxtDatabase, uttxtUname, uctxtPass);
            }
            catch (Exception ex)
            {
                ErrorMgmt.log_ErrorException(lansazoResource.txtResourceError("msg") + ex.Message + lansazoResource.txtResourceError("NumError") + ex.GetHashCode());
                return null;
            }
        }
    }
}
