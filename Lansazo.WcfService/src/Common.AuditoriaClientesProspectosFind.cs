/*
 * Returns the audit history of client prospects, filtered by optional operation, name, city,
 * state, converted-client and prospect criteria. Each non-empty criterion adds an Entity SQL
 * condition plus a named ObjectParameter. The Audit_ClientesProspectos rows are read untracked in
 * Sist_Fecha order, copied into Clientes_Prospectos by NoRefCopy.CopyProperties and sorted by
 * IdProspecto. The context from Sys.Context is disposed in finally, so it is released when the
 * query or the copy throws.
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
        /// Retorna Listado de Registros de Audit_ClientesProspectos filtrados por los parametros pasados por parametro  
        /// Todos los registros de la entidad 
        /// </summary>
        public List<Clientes_Prospectos> AuditoriaClientesProspectosFind(bool todos, string opera, string IdProspecto, string Nombres, string IdCiudad, string IdEstado, string IdClienteConv)
        {
            // Each parsed id stays 0 unless its string is non-empty, and only then is it bound.
            int Operacion = 0;
            int Prospecto = 0;
            int Ciudad = 0;
            int Estado = 0;
            int CliConv = 0;

            string Where = "";

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (todos == false)
            {
                /*Condiciones*/
                if ((opera.Length > 0)) 
                {
                    // Every numeric criterion goes through int.Parse, which throws on non-numeric
                    // or out-of-range text. A null string throws already at Length.
                    Operacion = int.Parse(opera);
                    Where = Where + " and fk_idoperacion = @Operacion"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Operacion", Operacion));
                }

                if (Nombres.Length > 0) 
                {
                    // The name is bound unchanged, so LIKE uses only the caller's own wildcards.
                    // "Ana" alone matches names equal to "Ana", while "Ana%" matches names that
                    // start with it.
                    Where = Where + " and nombres like @nombres"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("nombres", Nombres));
                }

                if (IdCiudad.Length > 0) 
                {
                    Ciudad = int.Parse(IdCiudad);
                    Where = Where + " and fk_idciudad = @Ciudad"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Ciudad", Ciudad));
                }

                if (IdEstado.Length > 0) 
                {
                    Estado = int.Parse(IdEstado);
                    Where = Where + " and fk_idestado = @Estado"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Estado", Estado));
                }

                if (IdClienteConv.Length > 0) 
                {
                    CliConv = int.Parse(IdClienteConv);
                    // Each placeholder must carry the same name as its ObjectParameter, here
                    // "CliConv", for binding to succeed.
                    Where = Where + " and fk_idconvertidoen = @CliConv";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("CliConv", CliConv));
                }

                // The prospect-id clause is appended last. Every clause is joined with and, so the
                // order of the checks does not change which rows match.
                if (IdProspecto.Length > 0) 
                {
                    Prospecto = int.Parse(IdProspecto);
                    Where = Where + " and idprospecto = @IdProspecto"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("IdProspecto", Prospecto));
                }
            }

            MainEntities Context = Sys.Context();
            try {
                ObjectSet<Audit_ClientesProspectos> objectSet = CreateNoTrackingSet<Audit_ClientesProspectos>(Context);
                objectSet.MergeOption = MergeOption.NoTracking;
                // Where and the Sist_Fecha sort run on the server, and ToList materializes the
                // audit rows before the copy.
                List<Audit_ClientesProspectos> resultsetAudit = objectSet.
                          Where(Where, parameters.ToArray()).
                          OrderBy(a => a.Sist_Fecha).ToList();

                // The in-memory OrderBy by IdProspecto is stable, so each prospect's audit rows
                // keep their date order.
                List<Clientes_Prospectos> resultset = resultsetAudit.Select(a => NoRefCopy.CopyProperties(a, new Clientes_Prospectos())).ToList().OrderBy(b => b.IdProspecto).ToList();
                
                return resultset;
            }
            finally {
                // Dispose runs on every exit, including exceptions from the query or the copy.
                if (Context != null)  Context.Dispose();
            }
        }
    }
}
