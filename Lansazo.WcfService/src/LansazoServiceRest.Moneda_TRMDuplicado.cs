/*
 * Parses a date string and passes it with a currency id to the data layer's Moneda_TRMDuplicado,
 * returning that decimal as the answer; any exception is logged and reported as 0.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lansazo.DataAccess;

    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas
    {

        #region PARAMETROS

        #endregion

        #region PREFIJOS

        #endregion

        #region MONEDAS

        /// <summary>
        /// Consulta si existe una moneda con ese trm y esa fecha
        /// </summary>
        public decimal Moneda_TRMDuplicado(int idMoneda, string fecha)
        {
            try
            {
                Common MyConnec = new Common();
                // The date is converted before the data layer is called, so a string that fails to
                // convert never reaches it.
                DateTime tmp_fecha = ApiProdMiddleware.ConvertirFecha(this, fecha); // Parsear fecha
                return MyConnec.Moneda_TRMDuplicado(idMoneda, tmp_fecha);
            }
            catch (Exception ex)
            {
                ApiConfig.LogException(ex);
                // Any failure ends here, so callers see 0 instead of an error.
                return 0M;
            }
        }

        #endregion
    }
}
