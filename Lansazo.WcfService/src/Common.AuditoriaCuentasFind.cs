/*
 * Returns the audit history of accounts. Optional operation, account, account group, account type
 * and classification ids become Entity SQL conditions with named parameters. The Audit_Cuentas
 * rows are read untracked in Sist_Fecha order, copied into Cuentas objects by
 * NoRefCopy.CopyProperties and sorted by IdCuenta. The context comes from Sys.Context and is
 * disposed in finally.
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
        /// <summary>
        /// Retorna Listado de Registros de Audit_Cuentas filtrados por los parametros pasados por parametro  
        /// Todos los registros de la entidad 
        /// </summary>
        public IEnumerable<Cuentas> AuditoriaCuentasFind(bool todos, string opera, string IdCuenta, string IdGrupoCuenta, string IdCuentaTipo, string IdClasif)
        {
            // Each id stays 0 unless its string is non-empty. Every criterion here is numeric, so
            // each filter is an exact match.
            int Operacion = 0;
            int IdCuent = 0;
            int IdGruCue = 0;
            int IdCueTip = 0;
            int Idclas = 0;

            string Where = "";

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (todos == false)
            {
                /*Condiciones*/
                if (opera.Length > 0) 
                {
                    // int.Parse throws FormatException for text such as "abc" and
                    // OverflowException above 2147483647. A null string throws earlier at Length.
                    Operacion = int.Parse(opera);
                    Where = Where + " and fk_idoperacion = @Operacion";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Operacion", Operacion));
                }

                if (IdCuenta.Length > 0) 
                {
                    IdCuent = int.Parse(IdCuenta);
                    Where = Where + " and fk_idcuenta = @IdCuenta"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("IdCuenta", IdCuent));
                }

                if (IdGrupoCuenta.Length > 0) 
                {
                    IdGruCue = int.Parse(IdGrupoCuenta);
                    Where = Where + " and fk_idgrupocuenta = @IdGrupoCuenta";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("IdGrupoCuenta", IdGruCue));
                }

                if (IdCuentaTipo.Length > 0) 
                {
                    IdCueTip = int.Parse(IdCuentaTipo);
                    Where = Where + " and fk_TipoCuenta = @IdCuentaTipo";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("IdCuentaTipo", IdCueTip));
                }

                if (IdClasif.Length > 0) 
                {
                    Idclas = int.Parse(IdClasif);
                    // The placeholder and the parameter share the name "Idclasif", which is what
                    // binding needs. The local Idclas only carries the value.
                    Where = Where + " and fk_idclasif = @Idclasif";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Idclasif", Idclas));
                }
            }

            MainEntities Context = Sys.Context();
            try {
                ObjectSet<Audit_Cuentas> objectSet = CreateNoTrackingSet<Audit_Cuentas>(Context);
                objectSet.MergeOption = MergeOption.NoTracking;
                // Where runs on the server. After the first ToList the copy and the IdCuenta sort
                // run in memory, and the stable sort keeps each account's rows in date order.
                var resultset = objectSet.
                          Where(Where, parameters.ToArray()).
                          OrderBy(a => a.Sist_Fecha).ToList().
                          Select(a => NoRefCopy.CopyProperties(a, new Cuentas())).
                          OrderBy(b => b.IdCuenta).ToList();
                return resultset;
            }
            finally {
                // The context is released on every exit, including when the query throws.
                if (Context != null)  Context.Dispose();
            }
        }
    }
}
