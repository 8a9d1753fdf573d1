/*
 * Reads DocElectronicos rows through its own MainEntities context, disposed when each method ends.
 * One method returns all rows whose IdDoc is in an array, and another reports whether any row has
 * a given IdDoc. Two private helpers return a ModificacionUI_V2 with Validacion 0 and an empty
 * message, whatever their argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Implementación del Servicio WCF para ChatGPT y las imágenes IA
    /// </summary>
    public partial class Common
    {


        #region DocElectronicos

        public IEnumerable<DocElectronicos> DocElectronicosGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                // ToList runs the query before the context is disposed, so the caller gets loaded
                // rows rather than a deferred query.
                var test = (from a in context.DocElectronicos
                            where (ids.Contains(a.IdDoc))
                            select a).ToList();

                return test;
            }
        }

        private ModificacionUI_V2 CreateDocResult(DocElectronicos doc) { return new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" }; }


        private ModificacionUI_V2 CreateDeleteResult(int cantidad) { return new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" }; }


        public bool DocElectronicosDuplicada(int idDoc)
        {
            var resultado = false;

            using (MainEntities context = new MainEntities())
            {
                var test = (from a in context.DocElectronicos
                            where (a.IdDoc == idDoc)
                            select a);

                // Count runs on the database, so this is true when one or more rows share idDoc.
                if(test.Count() > 0)
                {
                    resultado = true;
                }
            }

            return resultado;
        }

        #endregion
    }
}
