using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.Entity.Validation;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Fetches chat questions for a date through IntelisisSql and returns null on any error.
        /// </summary>
        public List<ChatType> GetConversacionPreguntasByFecha(string Fecha, bool Todos)
        {
            try
            {
                return new IntelisisSql().GetPreguntasByFecha(Fecha.ToString(), Todos);
            }
            catch (Exception)
            {
                // Any exception, including a null Fecha, ends up here as a null return. Callers
                // have to check for null rather than catch.
                return null;
            }
        }
    }
}
