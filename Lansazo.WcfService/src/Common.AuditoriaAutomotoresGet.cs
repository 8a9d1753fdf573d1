/*
 * Returns the audit rows recorded for one vehicle id, read through an Entity Framework context
 * that lives only for the call.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;

using Lansazo.General;
using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Security.Cryptography;
using Lansazo.Utilidades;
using System.Diagnostics;    //+ Se requiere esta clase para poder trabajar con los procesos
using System.Runtime.Serialization.Json;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using System.Web;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Drawing.Printing;
using System.ServiceProcess;
using System.IO.Ports;
using System.Data.Entity.Validation;
using Newtonsoft.Json.Serialization;
using System.Security.Policy;




namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Filtros Auditoria




        /// <summary>
        /// Gives back a fully loaded list; an id with no matching rows yields an empty list.
        /// </summary>
        public IEnumerable<Audit_Automotores>  AuditoriaAutomotoresGet(string IdAuto)
        {
            // The context is disposed when the using block ends, so nothing may query it
            // afterwards.
            using (MainEntities db = Sys.Context()) {
                // ToList runs the query while the context is still open. Returning the deferred
                // query instead would fail when the caller enumerated it after disposal.
                return (from u in db.Audit_Automotores where u.IdAutomotor == IdAuto select u).ToList();
            }
        }

        #endregion
    }
}
