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
        /// Retorna Listado de Registros de Audit_Clientes filtrados por los parametros pasados por parametro  
        /// Todos los registros de la entidad 
        /// </summary>
        public IEnumerable<Clientes> AuditoriaClientesFind(bool todos, string opera, string IdCliente, string IdTipoRegimen, string IdTipoIdent, string IdCiudad, string Identificacion, string Nombre)
        {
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
                    Operacion = int.Parse(opera);
                    // The name after @ must match the ObjectParameter name added below, or the
                    // query fails when it executes.
                    Where = Where + " and fk_idoperacion = @Operacion"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Operacion", Operacion));
                }

                if (IdCliente.Length > 0) 
                {
                    IdCli = int.Parse(IdCliente);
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
                    // The identification is matched exactly as text and is not parsed, so leading
                    // zeros and other characters are kept.
                    Where = Where + " and cli_identificacion = @Identificacion";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Identificacion", Identificacion));
                }

                if ((Nombre.Length > 0)) 
                {
                    // The full name is built from the trimmed first and last names joined by one
                    // space, so a search text that spans both names can match.
                    Where = Where + " and CONCAT (TRIM(cli_nombres),' ',TRIM(cli_apellidos)) like @Nombre";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Nombre", Sys.FilterLike(Nombre)));
                }
            }

            // Everything below the ToList call runs in memory, so the records must be fully read
            // before the finally block disposes the context.
            MainEntities Context = Sys.Context();
            try {
                ObjectSet<Audit_Clientes> objectSet = CreateNoTrackingSet<Audit_Clientes>(Context);
                // With NoTracking, the returned entities are not attached to the context, so they
                // stay readable after it is disposed.
                objectSet.MergeOption = MergeOption.NoTracking;
                var resultset = objectSet.
                          Where(Where, parameters.ToArray()).
                          OrderBy(a => a.Sist_Fecha).ToList().
                          Select(a => a as Clientes).
                          OrderBy(b => b.IdCliente).ToList();
                
                return resultset;
            }
            finally {
                // The context is disposed even when parsing or the query throws.
                if (Context != null)  Context.Dispose();
            }
        }

        /// <summary>
        /// Retorna Listado de Registros de Audit_Cuentas filtrados por los parametros pasados por parametro  
        /// Todos los registros de la entidad 
        /// </summary>
        public IEnumerable<Cuentas> AuditoriaCuentasFind(bool todos, string opera, string IdCuenta, string IdGrupoCuenta, string IdCuentaTipo, string IdClasif)
        {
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
                    // The parameter is named Idclasif, and the predicate placeholder uses that
                    // same name.
                    Where = Where + " and fk_idclasif = @Idclasif";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Idclasif", Idclas));
                }
            }

            MainEntities Context = Sys.Context();
            try {
                ObjectSet<Audit_Cuentas> objectSet = CreateNoTrackingSet<Audit_Cuentas>(Context);
                objectSet.MergeOption = MergeOption.NoTracking;
                var resultset = objectSet.
                          Where(Where, parameters.ToArray()).
                          OrderBy(a => a.Sist_Fecha).ToList().
                          Select(a => a as Cuentas).
                          OrderBy(b => b.IdCuenta).ToList();
                // The list is ordered by IdCuenta, and within one account it keeps the Sist_Fecha
                // order from the database.
                return resultset;
            }
            finally {
                if (Context != null)  Context.Dispose();
            }
        }

        /// <summary>
        /// Retorna Listado de Registros de Audit_ClientesProspectos filtrados por los parametros pasados por parametro  
        /// Todos los registros de la entidad 
        /// </summary>
        public List<Clientes_Prospectos> AuditoriaClientesProspectosFind(bool todos, string opera, string IdProspecto, string Nombres, string IdCiudad, string IdEstado, string IdClienteConv)
        {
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
                    Operacion = int.Parse(opera);
                    Where = Where + " and fk_idoperacion = @Operacion"; 
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("Operacion", Operacion));
                }

                if (Nombres.Length > 0) 
                {
                    // Nombres is passed to LIKE exactly as given, so any wildcards in it are used
                    // as typed.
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
                    Where = Where + " and fk_idconvertidoen = @CliConv";
                    /*Parametros*/
                    parameters.Add(new ObjectParameter("CliConv", CliConv));
                }

                // This condition is appended last, so the prospect id is the final clause of the
                // predicate. The parameter name still matches its placeholder.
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
                // The audit rows are read into memory in date order here, so the context can be
                // disposed before they are used.
                List<Audit_ClientesProspectos> resultsetAudit = objectSet.
                          Where(Where, parameters.ToArray()).
                          OrderBy(a => a.Sist_Fecha).ToList();

                // The sort by IdProspecto is stable, so each prospect's history stays in
                // chronological order.
                List<Clientes_Prospectos> resultset = resultsetAudit.Select(a => a as Clientes_Prospectos).ToList().OrderBy(b => b.IdProspecto).ToList();
                
                return resultset;
            }
            finally {
                if (Context != null)  Context.Dispose();
            }
        }

        public IEnumerable<Audit_Automotores>  AuditoriaAutomotoresGet(string IdAuto)
        {
            // ToList runs the query inside the using block. Returning the bare query would defer
            // execution until after the context is disposed.
            using (MainEntities db = Sys.Context()) {
                // IdAuto is compared as a string for equality, with no parsing and no ordering
                // applied.
                return (from u in db.Audit_Automotores where u.IdAutomotor == IdAuto select u).ToList();
            }
        }

        #endregion
    }
}
