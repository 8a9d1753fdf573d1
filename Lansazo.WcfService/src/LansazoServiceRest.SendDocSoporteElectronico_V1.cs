using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region FacturacionElectronica

        /// <summary>
        /// OBSOLETO: YA NO SE DEBE USAR. Se tiene que utilizar SendDocSoporteElectronico
        /// Enviar documento a facturación electrónica.
        /// </summary>
        /// <param name="idEncab">Identificador del documento en las existencias.</param>
        /// <param name="idVersion">Identificador del formato de la versión del reporte (Incluido en el anexo técnico).</param>
        public RespuestaFactElectronicaUI SendDocSoporteElectronico_V1(int idEncab, int idVersion)
        {
            try
            {
                return _dataBaseContext.SendDocSoporteElectronico_V1(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        #endregion FacturacionElectronica
    }
}
