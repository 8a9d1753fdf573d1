/*
 * Computes the next free ordering slot for POS interface items and passes add/edit and delete-all
 * requests for one item to database procedures, reading success from an output parameter. Each
 * method creates its own MainEntities context and disposes it in a finally block, so calls share
 * no state. The obsolete method is flagged as an error, so any call to it fails to compile.
 */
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
                // For types other than 4 the group is ignored. For type 4 only items in the
                // requested group count, and a null idAgrup matches items whose IdAgrup is null.
                qryConjunto = nwObj.InterfazPos_Items.Where(IP =>
                    IP.IdUsuario == Usu &&
                    IP.IdTipo == Tipo &&
                    (Tipo != 4 || (idAgrup == null && IP.IdAgrup == null) || IP.IdAgrup == idAgrup));
                // DefaultIfEmpty makes Max return 0 when nothing matches, so the first item gets
                // 1. With stored orders 1, 2 and 5, the result is 6.
                intRetorno = qryConjunto.Select(x => x.Orden).DefaultIfEmpty().Max() + 1;
            }
            finally
            {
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
                // The procedure fills this output parameter, so its value can only be read after
                // the call below returns.
                ObjectParameter retVal = new ObjectParameter("retVal", typeof(int));
                // An exception from the procedure still reaches the caller after the context is
                // disposed. A false result means only that the procedure reported zero.
                nwObj.UpdateItemPos(item.IdUsuario, item.IdAgrup, item.IdTipo, item.Orden, retVal);
                // Any nonzero value counts as success: 1 gives true and 0 gives false.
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
                // Unlike the update, this procedure also takes item.IdInventario alongside IdTipo.
                nwObj.ItemPosDeleteALL(item.IdUsuario, item.IdInventario, item.IdAgrup, item.IdTipo, item.Orden, retVal);
                // The same rule as the update applies: any nonzero retVal returns true.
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
        #endregion

    }
}
