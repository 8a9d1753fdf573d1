/*
 * Returns the audit history of client records. Each non-empty criterion appends an Entity SQL
 * condition together with a matching named ObjectParameter. The filtered Audit_Clientes rows are
 * read without tracking in Sist_Fecha order, copied into Clientes objects by
 * NoRefCopy.CopyProperties, and sorted by IdCliente. The context comes from Sys.Context and is
 * disposed in finally, so it is released even when the query or the copy throws.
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
        /// Retorna Listado de Registros de Audit_Clientes filtrados por los parametros pasados por parametro  
        /// Todos los registros de la entidad 
        /// </summary>
        public IEnumerable<Clientes> AuditoriaClientesFind(bool todos, string opera, string IdCliente, string IdTipoRegimen, string IdTipoIdent, string IdCiudad, string Identificacion, string Nombre)
        {
            // These hold the parsed criteria. Each stays 0 unless its string is non-empty, and
            // only then is it bound as a parameter.
            int Operacion = 0;

            int IdCli = 0;
            int regimen = 0;
            int ident = 0;
            int Ciudad = 0;

            string Where = "";

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (todos == false)
            {
                /*Condiciones*/
                if (opera.Length > 0) 
                {
                    // int.Parse throws FormatException for text such as "abc" and
                    // OverflowException beyond the Int32 range. A null string throws earlier at
                    // Length, so callers pass empty strings for unused criteria.
                    Operacion = int.Parse(opera);
                    Where = Where + " and fk_idoperacion = @Operacion"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Operacion", Operacion));
                }

                if (IdCliente.Length > 0) 
                {
                    IdCli = int.Parse(IdCliente);
                    // The placeholder @IdCliente must match the ObjectParameter name "IdCliente".
                    // Renaming one of them alone makes the query fail when it runs.
                    Where = Where + " and fk_idcliente = @IdCliente"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("IdCliente", IdCli));
                }

                if (IdTipoRegimen.Length > 0) 
                {
                    regimen = int.Parse(IdTipoRegimen);
                    Where = Where + " and fk_idregimen = @regimen"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("regimen", regimen));
                }

                if (IdTipoIdent.Length > 0) 
                {
                    ident = int.Parse(IdTipoIdent);
                    Where = Where + " and fk_Tipoidentificacion = @ident"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("ident", ident));
                }

                if (IdCiudad.Length > 0)
                {
                    Ciudad = int.Parse(IdCiudad);
                    Where = Where + " and fk_idciudad = @Ciudad"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Ciudad", Ciudad));
                }

                if (Identificacion.Length > 0) 
                {
                    // The identification stays text and is compared for equality, so leading zeros
                    // or extra spaces change the result.
                    Where = Where + " and cli_identificacion = @Identificacion";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Identificacion", Identificacion));
                }

                if ((Nombre.Length > 0)) 
                {
                    // The compared value is the trimmed first names, one space, then the trimmed
                    // last names. For example, " Ana " and "Ruiz " give "Ana Ruiz". The pattern is
                    // whatever Sys.FilterLike returns for Nombre.
                    Where = Where + " and CONCAT (TRIM(cli_nombres),' ',TRIM(cli_apellidos)) like @Nombre";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Nombre", Sys.FilterLike(Nombre)));
                }
            }

            MainEntities Context = Sys.Context();
            try {
                ObjectSet<Audit_Clientes> objectSet = CreateNoTrackingSet<Audit_Clientes>(Context);
                objectSet.MergeOption = MergeOption.NoTracking;
                // The first ToList runs the query on the server. The copy and the IdCliente sort
                // then run in memory, and the stable OrderBy keeps each client's rows in date
                // order.
                var resultset = objectSet.
                          Where(Where, parameters.ToArray()).
                          OrderBy(a => a.Sist_Fecha).ToList().
                          Select(a => NoRefCopy.CopyProperties(a, new Clientes())).
                          OrderBy(b => b.IdCliente).ToList();
                
                return resultset;
            }
            finally {
                // Dispose runs on every exit path, including exceptions thrown inside the try.
                if (Context != null)  Context.Dispose();
            }
        }
    }
}
