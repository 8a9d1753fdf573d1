namespace Lansazo.WcfService
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Web;
    using System.ServiceProcess;
    using Lansazo.General;   
    using System.ServiceModel;
    using Lansazo.Utilidades;
    using Lansazo.FacturacionElectronica.Services;
    using System.Threading.Tasks;
    using System.Security.Cryptography;
    
    #endregion
    
    
    public partial class Common
    {
        #region "Interfaz POS - Items"
        
        /// <summary>
        /// Consulta
        /// </summary>        
        /// <returns></returns>
        public int InterfazPosItemsOrdenMaxima(int Usu, int Tipo, int? idAgrup)
        {
            int intRetorno;
            Lansazo.DataAccess.MainEntities nwObj;
            
            nwObj = new Lansazo.DataAccess.MainEntities();
            try
            {
                IQueryable<Lansazo.DataAccess.InterfazPos_Items> qryConjunto;  
                // The grouping filter applies only to type 4: for that type a null idAgrup matches
                // items with no group, and any other value matches that group only. For every
                // other type the group is ignored.
                qryConjunto = nwObj.InterfazPos_Items.Where(IP =>
                    IP.IdUsuario == Usu &&
                    IP.IdTipo == Tipo &&
                    (Tipo != 4 || (idAgrup == null && IP.IdAgrup == null) || IP.IdAgrup == idAgrup));
                // DefaultIfEmpty() yields a single default 0 when no rows match, so Max() does not
                // throw on an empty set and the first item gets order 1; otherwise an existing
                // maximum of 7 returns 8.
                intRetorno = qryConjunto.Select(x => x.Orden).DefaultIfEmpty().Max() + 1;
            }
            finally
            {
                // The context is created before the try, so it is disposed even when the query
                // throws.
                if (nwObj != null)
                {
                    nwObj.Dispose();
                }
            }
            return intRetorno;
        }
        
        /// <summary>
        /// Añadir o editar item POS
        /// </summary>        
        /// <returns></returns>
        public bool UpdateItemPos(Lansazo.DataAccess.VItemsPos item)
        {
            bool blnRetorno = false;
            Lansazo.DataAccess.MainEntities nwObj = new Lansazo.DataAccess.MainEntities();
            try
            {
                ObjectParameter retVal = new ObjectParameter("retVal", typeof(int));
                nwObj.UpdateItemPos(item.IdUsuario, item.Codigo, item.IdTipo, item.Orden, retVal);
                // The procedure reports its outcome through retVal, and any nonzero value counts
                // as success.
                if (Convert.ToBoolean(retVal.Value))
                {
                    blnRetorno = true;
                }
            }
            finally
            {
                if (nwObj != null)
                {
                    nwObj.Dispose();
                }
            }
            return blnRetorno;
        }
        
        /// <summary>
        /// Eliminar todo item POS
        /// </summary>        
        /// <returns></returns>
        public bool ItemPosDeleteALL(Lansazo.DataAccess.VItemsPos item)
        {
            bool blnRetorno = false;
            Lansazo.DataAccess.MainEntities nwObj = new Lansazo.DataAccess.MainEntities();
            try
            {
                ObjectParameter retVal = new ObjectParameter("retVal", typeof(int));
                // Unlike the update, this procedure also takes item.Tipo alongside IdTipo.
                nwObj.ItemPosDeleteALL(item.IdUsuario, item.Tipo, item.Codigo, item.IdTipo, item.Orden, retVal);
                if (Convert.ToBoolean(retVal.Value))
                {
                    blnRetorno = true;
                }
            }
            finally
            {
                if (nwObj != null)
                {
                    nwObj.Dispose();
                }
            }
            return blnRetorno;
        }
        #endregion

        #region "Actualiza Facturacion Electronica"

        /// <summary>
        /// Está función está obsoleta
        /// </summary>
        /// <param name="diasSincronizacion"></param>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public void UpdateEstadosAllFactElectronica(string diasSincronizacion)
        {
        }
        #endregion

        #region "Facturacion Electronica"
        /// <summary>
        /// Procesa documento electronico (Ahora o por proceso automatico)
        /// </summary>
        /// <param name="idEncab"></param>
        /// <param name="idVersion"></param>
        /// <returns></returns>
        public async Task<Lansazo.DataAccess.RespuestaFactElectronicaUI> SendDocElectronico(int idEncab, int idVersion)
        {
            //No hacer await
            int intProveedorEstado;
            var respuesta = new Lansazo.DataAccess.RespuestaFactElectronicaUI();
            var listEnvio = new List<int>();
            listEnvio.Add(idEncab);

            // The status code is looked up before sending, so the value reported on success does
            // not depend on anything the send wrote.
            intProveedorEstado = GetFirstProviderStatusCode("ENVIADO NO AUTORIZADO", idVersion);
            // The send runs synchronously inside an async method; the returned task is already
            // complete when the caller gets it.
            var retEnvio = new Lansazo.FacturacionElectronica.Services.FacturaElectronica().EnviarPorLoteDocumentoElctronico(listEnvio, idVersion);
            if (retEnvio.ErrorCodigo == 0)
            {
                respuesta.idEncab = idEncab;
                respuesta.idProveedorEstado = intProveedorEstado;
                respuesta.ProcesaElectronicamente = true;
            }
            else
            {
                respuesta.idEncab = idEncab;
                // On failure the status comes from the send result rather than the looked-up code,
                // and the error code and description are passed back to the caller.
                respuesta.idProveedorEstado = retEnvio.idProveedorEstado;
                respuesta.ProcesaElectronicamente = false;
                respuesta.Errors.Add(new DataAccess.RespError { Code = retEnvio.ErrorCodigo, Description = retEnvio.ErrorDescripcion });
            }
            return respuesta;
        }


        public async Task<Lansazo.DataAccess.RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion)
        {
            //No hacer await
            var respuesta = new Lansazo.DataAccess.RespuestaDocElectronicoUI();
            var listEnvio = new List<int>();
            listEnvio.Add(idEncab);

            var retEnvio = new Lansazo.FacturacionElectronica.Services.FacturaElectronica().EnviarPorLoteDocumentoElctronico(listEnvio, idVersion);
            if (retEnvio.ErrorCodigo == 0)
            {
                respuesta.idEncab = idEncab;
                // This version reports status 1 on success instead of looking it up by name.
                respuesta.idProveedorEstado = 1;
                respuesta.ProcesaElectronicamente = true;
                // The stored document is updated only on success; on failure only the response
                // carries the errors.
                Lansazo.FacturacionElectronica.Services.FacturaElectronica.UpdateDocElectronico(null, null, 1, respuesta.idEncab, respuesta.ProcesaElectronicamente);
            }
            else
            {
                respuesta.idEncab = idEncab;
                respuesta.idProveedorEstado = retEnvio.idProveedorEstado;
                respuesta.ProcesaElectronicamente = false;
                respuesta.Errors.Add(new DataAccess.RespError { Code = retEnvio.ErrorCodigo, Description = retEnvio.ErrorDescripcion });
            }
            return respuesta;
        }

        /// <summary>
        /// Enviar lote para facturacion electronica
        /// </summary>
        /// <param name="idEncab"></param>
        /// <returns></returns>
        public async Task<Lansazo.DataAccess.RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab)
        {
            Lansazo.DataAccess.RespuestaDocElectronicoUI respuesta = new Lansazo.DataAccess.RespuestaDocElectronicoUI();
            // The response created above is replaced by the awaited result; this is the only one
            // of the send methods that awaits.
            respuesta = await new FacturaElectronica().EnviarDocumentoElectronicoV3(idEncab);
            return respuesta;
        }

        /// <summary>
        /// es must match a provider status name, and tipoDocElec selects the send types; the first
        /// send type found decides which provider's statuses are searched.
        /// </summary>
        private int GetFirstProviderStatusCode(string es, int tipoDocElec)
        {
            int intRetorno = 0;
            DataAccess.FacturacionElectronica_TipoEnvio obFactElectTipoEnvio;
            // FirstOrDefault can return null when no send types exist for the document type, and
            // the next line then dereferences it.
            obFactElectTipoEnvio = (EstadosEnvio(false, tipoDocElec).FirstOrDefault());

            intRetorno = obFactElectTipoEnvio.idProveedor_Estado;
            // Returns 0 when no status of that provider matches, since FirstOrDefault on an int
            // projection yields 0. The comparison upper-cases only the stored status, so the
            // caller must pass the name in upper case.
            return ProveedoresEstados(false, 0, intRetorno).Where(x => x.Estado.ToUpper() == es).Select(x => x.Id).FirstOrDefault();
        }

        #endregion

    }
}
