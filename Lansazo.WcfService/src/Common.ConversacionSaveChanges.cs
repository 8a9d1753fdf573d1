/*
 * Completes a chat question with the given message through IntelisisSql.EditPreguntaCompletar and
 * returns its text. Any exception is swallowed and returned as an empty string, which callers
 * cannot tell apart from an empty answer.
 */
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
        public string ConversacionSaveChanges(string Mensaje, int IdChatPregunta)
        {
            try
            {
                return new IntelisisSql().EditPreguntaCompletar(Mensaje, IdChatPregunta);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
