/*
 * Builds the payroll employee list for combo boxes from the VClientes view. It runs a platform
 * security check for this method, then keeps only rows with an active contract unless told to
 * include all of them. Rows are ordered by full name, projected into EmpleadoNominaUI items with
 * missing numbers set to 0, and de-duplicated.
 */
using System;

using System.Web;

using System.ServiceModel.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;

using System.Net.Http;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using System.Runtime.Caching;
using System.Runtime.Caching.Configuration;

using System.Net.Mail;
using System.Net.Mime;
using System.Net.Configuration;

using System.Linq;
using System.Linq.Expressions;


using Lansazo.DataAccess;

using System.Web.Security;

using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.ConstrainedExecution;
using System.Data;
using System.Web.UI;

using System.Data.SqlClient;


using Newtonsoft.Json.Linq;
using Lansazo.General;

using System.Data.Entity.SqlServer;

using System.Data.Entity.Core.EntityClient;

namespace Lansazo.WcfService
{ 
    public partial class Common
    {
        #region "solo combo Empleados Nomina"

        /// <summary>
        /// With esdisable false, a row is kept only when ContratoActivo is exactly true, so null
        /// and false rows are dropped; true keeps every row.
        /// </summary>
        public IEnumerable<EmpleadoNominaUI> EmpleadosNominaFillCombos(bool esdisable = false)
        {
            // The using disposes entitiesProxy on return, so ToList must run the query inside this
            // block.
            using (var entitiesProxy = mainEntitiesViews)
            {
                // The security check comes before any data is read.
                entitiesProxy.EnsurePlatformSecurityApplied(PlatformMethodsAccessNames.EmpleadosNominaFillCombos);
                // Trim removes the trailing space of an empty Apellidos, so Identificacion 0102
                // with Nombres Ana gives "0102 Ana". A null SueldoIni gives Valor 0.
                return entitiesProxy.VClientes.Where(p => esdisable || p.ContratoActivo == true)                                                  
                                            .OrderBy(p => p.Nombres + " " + p.Apellidos)
                                            .Select(cl => new EmpleadoNominaUI
                                            {
                                                Codigo = cl.IdCliente,
                                                Descripcion = cl.Identificacion + " " + (cl.Nombres + " " + cl.Apellidos).Trim(),
                                                Valor = cl.SueldoIni ?? 0,
                                                IdContrato = cl.IdContrato ?? 0,
                                                IdPlantilla = cl.IdPlantilla ?? 0,
                                                Identificacion = cl.Identificacion,
                                                IdEmpresa = cl.IdEmpresa,
                                                VActiva = cl.EsActivo
                                            }).Distinct()
                                               .ToList();
            }
        }

        #endregion
    }
}
