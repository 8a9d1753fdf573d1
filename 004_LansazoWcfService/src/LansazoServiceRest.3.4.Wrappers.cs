namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lansazo.DataAccess;
    using Lansazo.WcfService;

    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Método que tiene la capacidad de retornar un parámetro específico, si no existe se retorna el default info.
        /// </summary>
        public string SyncParametrosFindOrDefault(int codigo, string defaultValue)
        {
            try
            {
                // defaultValue is handed on to the business layer, but on an exception this method
                // returns null instead of defaultValue.
                return _selectedDatabase.SyncParametrosFindOrDefault(codigo, defaultValue);
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
    }
}
