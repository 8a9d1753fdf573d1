/*
 * Exposes database stored functions as typed methods on the Entity Framework 6 context. Every
 * method follows one path: it wraps each caller argument in an ObjectParameter named after the
 * function's parameter, uses a typed parameter with no value when the argument is null, then runs
 * the named function through the underlying ObjectContext. Caller-built ObjectParameters such as
 * exito or valorUnitario are passed through unchanged, so the caller creates them beforehand and
 * reads their Value after the call. Methods returning int give the count ExecuteFunction reports,
 * while the Get methods return typed rows as an ObjectResult.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class MainEntities : DbContext
    {
        /// <summary>
        /// Runs UsuariosRolesPerteneceDeleteALL for one idUsuario; the caller must build exito with
        /// the name and type the function expects, because it is handed over as is and only this
        /// method fills nothing into it.
        /// </summary>
        public virtual int UsuariosRolesPerteneceDeleteALL(Nullable<int> idUsuario, ObjectParameter exito)
        {
            // A null idUsuario still yields a parameter typed as int with no value, which is sent
            // as a database null; without the type the provider could not infer the parameter's
            // type from a missing value.
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is the only way
            // to reach ObjectContext.ExecuteFunction here; the returned int is the count the
            // provider reports for the call, not the value of exito.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UsuariosRolesPerteneceDeleteALL", idUsuarioParameter, exito);
        }
    
        /// <summary>
        /// Two caller-owned parameters come back filled after the call: valorUnitario and exito, so
        /// both must be created by the caller before calling and read afterwards.
        /// </summary>
        public virtual int UltimoValorUnitario(Nullable<int> idDocumento, Nullable<int> idCliente1, Nullable<int> idInventario, ObjectParameter valorUnitario, ObjectParameter exito)
        {
            var idDocumentoParameter = idDocumento.HasValue ?
                new ObjectParameter("idDocumento", idDocumento) :
                new ObjectParameter("idDocumento", typeof(int));
    
            var idCliente1Parameter = idCliente1.HasValue ?
                new ObjectParameter("idCliente1", idCliente1) :
                new ObjectParameter("idCliente1", typeof(int));
    
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("idInventario", idInventario) :
                new ObjectParameter("idInventario", typeof(int));
    
            // Argument order must match the function import's parameter order; swapping
            // idCliente1Parameter and idInventarioParameter would still compile because both are
            // int.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UltimoValorUnitario", idDocumentoParameter, idCliente1Parameter, idInventarioParameter, valorUnitario, exito);
        }
    
        /// <summary>
        /// idTipo is a string, so unlike the int ids its null test is a plain reference check; an
        /// empty string is not null and is sent as an actual value.
        /// </summary>
        public virtual int ClientesTiposUpdate(Nullable<int> idCliente, string idTipo, ObjectParameter exito)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            // For example, idTipo null produces a string-typed parameter with no value, while
            // idTipo "" produces a parameter whose value is the empty string.
            var idTipoParameter = idTipo != null ?
                new ObjectParameter("idTipo", idTipo) :
                new ObjectParameter("idTipo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ClientesTiposUpdate", idClienteParameter, idTipoParameter, exito);
        }
    
        /// <summary>
        /// Takes the user id as a string here, whereas UsuariosRolesPerteneceUpdate takes it as an
        /// int, so callers must pass the type each method declares.
        /// </summary>
        public virtual int UsuariosActualizarFacConIvaIncl(string idUsuario, ObjectParameter exito)
        {
            var idUsuarioParameter = idUsuario != null ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UsuariosActualizarFacConIvaIncl", idUsuarioParameter, exito);
        }
    
        /// <summary>
        /// Sends idUsuario and idRoles together in one call; idRoles travels as a single string,
        /// unchanged, with no splitting or validation in this method.
        /// </summary>
        public virtual int UsuariosRolesPerteneceUpdate(Nullable<int> idUsuario, string idRoles, ObjectParameter exito)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(int));
    
            var idRolesParameter = idRoles != null ?
                new ObjectParameter("idRoles", idRoles) :
                new ObjectParameter("idRoles", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UsuariosRolesPerteneceUpdate", idUsuarioParameter, idRolesParameter, exito);
        }

        /// <summary>
        /// Runs ExcluirCruce for one idEncabMov and returns the reported count; the result of the
        /// operation itself is read from exito.
        /// </summary>
        public virtual int ExcluirCruce(Nullable<int> idEncabMov, ObjectParameter exito)
        {
            var idEncabMovParameter = idEncabMov.HasValue ?
                new ObjectParameter("idEncabMov", idEncabMov) :
                new ObjectParameter("idEncabMov", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ExcluirCruce", idEncabMovParameter, exito);
        }
    
        /// <summary>
        /// Takes no output parameter, so everything the function yields arrives as rows mapped to
        /// GetPermisosUsuariosFind_Result.
        /// </summary>
        public virtual ObjectResult<GetPermisosUsuariosFind_Result> GetPermisosUsuariosFind(Nullable<int> idUsuario)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(int));
    
            // ExecuteFunction<T> runs the query and returns an ObjectResult backed by the open
            // reader, which can be enumerated only once; callers that need the rows again should
            // copy them to a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPermisosUsuariosFind_Result>("GetPermisosUsuariosFind", idUsuarioParameter);
        }
    
        /// <summary>
        /// Passes the script string to ActualizarBaseDatos unchanged; nothing here parses or splits
        /// it.
        /// </summary>
        public virtual int ActualizarBaseDatos(string script, ObjectParameter exito)
        {
            var scriptParameter = script != null ?
                new ObjectParameter("script", script) :
                new ObjectParameter("script", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ActualizarBaseDatos", scriptParameter, exito);
        }
    
        /// <summary>
        /// Two int ids go in the order idPlantillaNuevo then idPlantillaBase; since both are int, a
        /// swapped call compiles without error.
        /// </summary>
        public virtual int PlantillasDetInsertar(Nullable<int> idPlantillaNuevo, Nullable<int> idPlantillaBase, ObjectParameter exito)
        {
            var idPlantillaNuevoParameter = idPlantillaNuevo.HasValue ?
                new ObjectParameter("idPlantillaNuevo", idPlantillaNuevo) :
                new ObjectParameter("idPlantillaNuevo", typeof(int));
    
            var idPlantillaBaseParameter = idPlantillaBase.HasValue ?
                new ObjectParameter("idPlantillaBase", idPlantillaBase) :
                new ObjectParameter("idPlantillaBase", typeof(int));
    
            // Same pattern as the single-id methods, with exito last as the function import
            // expects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PlantillasDetInsertar", idPlantillaNuevoParameter, idPlantillaBaseParameter, exito);
        }
    
        /// <summary>
        /// Runs PlantillasDeleteALL for one idPlantilla; a null id is sent as a database null
        /// rather than rejected here.
        /// </summary>
        public virtual int PlantillasDeleteALL(Nullable<int> idPlantilla, ObjectParameter exito)
        {
            var idPlantillaParameter = idPlantilla.HasValue ?
                new ObjectParameter("idPlantilla", idPlantilla) :
                new ObjectParameter("idPlantilla", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PlantillasDeleteALL", idPlantillaParameter, exito);
        }
    
        /// <summary>
        /// The dates and account bounds arrive as strings and are forwarded with no parsing, while
        /// idCliente and idCentroCosto are optional ints that become database nulls when absent.
        /// </summary>
        public virtual ObjectResult<GetLibroDiario_Result> GetLibroDiario(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, Nullable<int> idCliente, Nullable<int> idCentroCosto)
        {
            // Each of the seven arguments gets its own null check, so any subset may be null; for
            // example, leaving only idCentroCosto null sends six values and one typed null.
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var cuentaIniParameter = cuentaIni != null ?
                new ObjectParameter("cuentaIni", cuentaIni) :
                new ObjectParameter("cuentaIni", typeof(string));
    
            var cuentaFinParameter = cuentaFin != null ?
                new ObjectParameter("cuentaFin", cuentaFin) :
                new ObjectParameter("cuentaFin", typeof(string));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("idCentroCosto", idCentroCosto) :
                new ObjectParameter("idCentroCosto", typeof(int));
    
            // Seven parameters must stay in this exact order; the rows map to
            // GetLibroDiario_Result and, as with every ObjectResult, can be read once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetLibroDiario_Result>("GetLibroDiario", fechaIniParameter, fechaFinParameter, cuentaIniParameter, cuentaFinParameter, idEmpresasParameter, idClienteParameter, idCentroCostoParameter);
        }
    
        /// <summary>
        /// Same shape as GetLibroDiario minus the client and cost center filters, with the account
        /// bounds named codCuentaIni and codCuentaFin.
        /// </summary>
        public virtual ObjectResult<GetInventarioYBalances_Result> GetInventarioYBalances(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var codCuentaIniParameter = codCuentaIni != null ?
                new ObjectParameter("codCuentaIni", codCuentaIni) :
                new ObjectParameter("codCuentaIni", typeof(string));
    
            var codCuentaFinParameter = codCuentaFin != null ?
                new ObjectParameter("codCuentaFin", codCuentaFin) :
                new ObjectParameter("codCuentaFin", typeof(string));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetInventarioYBalances_Result>("GetInventarioYBalances", fechaIniParameter, fechaFinParameter, codCuentaIniParameter, codCuentaFinParameter, idEmpresasParameter);
        }
    
        /// <summary>
        /// Has no exito parameter, so the only value the caller receives is the count returned by
        /// ExecuteFunction.
        /// </summary>
        public virtual int DesbloquearDocumentos(string idEncabs, string infoUsuario)
        {
            var idEncabsParameter = idEncabs != null ?
                new ObjectParameter("idEncabs", idEncabs) :
                new ObjectParameter("idEncabs", typeof(string));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            // Mirrors BloquearDocumentos with identical parameters; only the function name
            // differs, so the two must not be swapped by mistake.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DesbloquearDocumentos", idEncabsParameter, infoUsuarioParameter);
        }
    
        /// <summary>
        /// Sends idEncabs as one string together with infoUsuario; neither is checked or split in
        /// this method.
        /// </summary>
        public virtual int BloquearDocumentos(string idEncabs, string infoUsuario)
        {
            var idEncabsParameter = idEncabs != null ?
                new ObjectParameter("idEncabs", idEncabs) :
                new ObjectParameter("idEncabs", typeof(string));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("BloquearDocumentos", idEncabsParameter, infoUsuarioParameter);
        }
    
        /// <summary>
        /// Runs NominaConfiguracionesDeleteAll for one idConfig and hands exito through for the
        /// caller to read afterwards.
        /// </summary>
        public virtual int NominaConfiguracionesDeleteAll(Nullable<int> idConfig, ObjectParameter exito)
        {
            var idConfigParameter = idConfig.HasValue ?
                new ObjectParameter("idConfig", idConfig) :
                new ObjectParameter("idConfig", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaConfiguracionesDeleteAll", idConfigParameter, exito);
        }
    
        /// <summary>
        /// Three optional int ids plus exito; parameter names here are lower case, matching the
        /// function import's names exactly as written.
        /// </summary>
        public virtual int RecalcNominaHorasExtra(Nullable<int> idcliente, Nullable<int> idencab, Nullable<int> idencabnommov_det, ObjectParameter exito)
        {
            var idclienteParameter = idcliente.HasValue ?
                new ObjectParameter("idcliente", idcliente) :
                new ObjectParameter("idcliente", typeof(int));
    
            var idencabParameter = idencab.HasValue ?
                new ObjectParameter("idencab", idencab) :
                new ObjectParameter("idencab", typeof(int));
    
            // An absent idencabnommov_det is sent as a typed null, so callers can leave it out
            // while still passing idcliente and idencab.
            var idencabnommov_detParameter = idencabnommov_det.HasValue ?
                new ObjectParameter("idencabnommov_det", idencabnommov_det) :
                new ObjectParameter("idencabnommov_det", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("RecalcNominaHorasExtra", idclienteParameter, idencabParameter, idencabnommov_detParameter, exito);
        }
    
        /// <summary>
        /// Runs NominaContratosDeleteALL for one idContrato; like the other delete methods, the
        /// outcome is reported through exito as well as the returned count.
        /// </summary>
        public virtual int NominaContratosDeleteALL(Nullable<int> idContrato, ObjectParameter exito)
        {
            var idContratoParameter = idContrato.HasValue ?
                new ObjectParameter("idContrato", idContrato) :
                new ObjectParameter("idContrato", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaContratosDeleteALL", idContratoParameter, exito);
        }
    }
}
