/*
 * Exposes database routines as typed methods on the Entity Framework context MainEntities. Each
 * method wraps its arguments in named ObjectParameter objects and passes them to
 * ObjectContext.ExecuteFunction, reached through the IObjectContextAdapter view of this DbContext,
 * so every call runs on the context's own connection. A null argument is not dropped: it becomes a
 * parameter that carries only a CLR type, so the routine still receives its full parameter list.
 * Methods returning int hand back the affected-row count from ExecuteFunction, and those returning
 * ObjectResult stream rows as result classes. Arguments typed ObjectParameter are created by the
 * caller and read back after the call.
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
        /// Passes the new template id, the base template id and the new name, in that order, to the
        /// NominaPlantillasCopiar function import and returns the affected-row count.
        /// </summary>
        public virtual int NominaPlantillasCopiar(Nullable<int> idNominaPlantillaNuevo, Nullable<int> idNominaPlantillaBase, string nomNominaPlantillaNuev)
        {
            // A null id becomes a parameter typed as int with no value, so the database receives a
            // typed NULL instead of a missing parameter. The same pattern recurs for every
            // nullable argument in this class.
            var idNominaPlantillaNuevoParameter = idNominaPlantillaNuevo.HasValue ?
                new ObjectParameter("idNominaPlantillaNuevo", idNominaPlantillaNuevo) :
                new ObjectParameter("idNominaPlantillaNuevo", typeof(int));
    
            var idNominaPlantillaBaseParameter = idNominaPlantillaBase.HasValue ?
                new ObjectParameter("idNominaPlantillaBase", idNominaPlantillaBase) :
                new ObjectParameter("idNominaPlantillaBase", typeof(int));
    
            // Strings use a null check instead of HasValue; an empty string is not null, so it is
            // sent as a value.
            var nomNominaPlantillaNuevParameter = nomNominaPlantillaNuev != null ?
                new ObjectParameter("nomNominaPlantillaNuev", nomNominaPlantillaNuev) :
                new ObjectParameter("nomNominaPlantillaNuev", typeof(string));
    
            // The name given to ExecuteFunction must match a function import in the conceptual
            // model. Each ObjectParameter name must match one of that import's parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaPlantillasCopiar", idNominaPlantillaNuevoParameter, idNominaPlantillaBaseParameter, nomNominaPlantillaNuevParameter);
        }
    
        /// <summary>
        /// The exito argument is not wrapped. The caller builds it under the name the import
        /// expects and reads its Value once this method returns.
        /// </summary>
        public virtual int NominaPlantillasDelete(Nullable<int> idPlantilla, ObjectParameter exito)
        {
            var idPlantillaParameter = idPlantilla.HasValue ?
                new ObjectParameter("idPlantilla", idPlantilla) :
                new ObjectParameter("idPlantilla", typeof(int));
    
            // The int returned is the affected-row count, which is separate from whatever the
            // routine writes into exito.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaPlantillasDelete", idPlantillaParameter, exito);
        }
    
        /// <summary>
        /// Sends a contract id, two decimal values, a template id and the caller's exito parameter
        /// to GenerarARP, in that order.
        /// </summary>
        public virtual int GenerarARP(Nullable<int> idContrato, Nullable<decimal> divParteSuperior, Nullable<decimal> divParteInferior, Nullable<int> idPlantilla, ObjectParameter exito)
        {
            var idContratoParameter = idContrato.HasValue ?
                new ObjectParameter("idContrato", idContrato) :
                new ObjectParameter("idContrato", typeof(int));
    
            // Null decimals become decimal-typed parameters with no value. A value that is present
            // is passed unrounded, so any scaling happens in the database.
            var divParteSuperiorParameter = divParteSuperior.HasValue ?
                new ObjectParameter("divParteSuperior", divParteSuperior) :
                new ObjectParameter("divParteSuperior", typeof(decimal));
    
            var divParteInferiorParameter = divParteInferior.HasValue ?
                new ObjectParameter("divParteInferior", divParteInferior) :
                new ObjectParameter("divParteInferior", typeof(decimal));
    
            var idPlantillaParameter = idPlantilla.HasValue ?
                new ObjectParameter("idPlantilla", idPlantilla) :
                new ObjectParameter("idPlantilla", typeof(int));
    
            // The argument order here has to follow the declaration order above, because the
            // parameters are bound by their names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarARP", idContratoParameter, divParteSuperiorParameter, divParteInferiorParameter, idPlantillaParameter, exito);
        }
    
        /// <summary>
        /// Sends one string to CrearContextoUsuario. A null string becomes a string-typed parameter
        /// with no value.
        /// </summary>
        public virtual int CrearContextoUsuario(string infoUsuario)
        {
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CrearContextoUsuario", infoUsuarioParameter);
        }
    
        /// <summary>
        /// All four filters are passed as raw text, including the dates, so their format is
        /// entirely up to the database routine.
        /// </summary>
        public virtual ObjectResult<GetInformeRIPS_Result> GetInformeRIPS(string idEmpresas, string fechaIni, string fechaFin, string idInventario)
        {
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var idInventarioParameter = idInventario != null ?
                new ObjectParameter("idInventario", idInventario) :
                new ObjectParameter("idInventario", typeof(string));
    
            // The generic ExecuteFunction maps each returned row to GetInformeRIPS_Result. The
            // ObjectResult can be enumerated only once, so a caller that needs the rows twice
            // should copy them first, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetInformeRIPS_Result>("GetInformeRIPS", idEmpresasParameter, fechaIniParameter, fechaFinParameter, idInventarioParameter);
        }
    
        /// <summary>
        /// Passes the client id and the user info string, followed by the caller's exito output, to
        /// ClientesDeleteALL.
        /// </summary>
        public virtual int ClientesDeleteALL(Nullable<int> idCliente, string infoUsuario, ObjectParameter exito)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ClientesDeleteALL", idClienteParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// Follows the same shape as ClientesDeleteALL, except that the id is an inventory id and
        /// the import name differs.
        /// </summary>
        public virtual int InventariosDeleteALL(Nullable<int> idInventario, string infoUsuario, ObjectParameter exito)
        {
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("idInventario", idInventario) :
                new ObjectParameter("idInventario", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("InventariosDeleteALL", idInventarioParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// The result comes back through costo, not through the return value. The caller creates
        /// that parameter and reads costo.Value after the call.
        /// </summary>
        public virtual int GetCostoActual(Nullable<int> idInventario, string fechaCorte, ObjectParameter costo)
        {
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("idInventario", idInventario) :
                new ObjectParameter("idInventario", typeof(int));
    
            var fechaCorteParameter = fechaCorte != null ?
                new ObjectParameter("fechaCorte", fechaCorte) :
                new ObjectParameter("fechaCorte", typeof(string));
    
            // The returned int is only the affected-row count. It does not carry the cost.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetCostoActual", idInventarioParameter, fechaCorteParameter, costo);
        }
    
        /// <summary>
        /// Returns rows from GenerarRetenciones for a single header id. A null id is sent as a
        /// typed NULL.
        /// </summary>
        public virtual ObjectResult<GenerarRetenciones_Result> GenerarRetenciones(Nullable<int> idEncab)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));
    
            // The rows are materialized as GenerarRetenciones_Result objects while the caller
            // enumerates them, so the context has to stay undisposed until enumeration finishes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GenerarRetenciones_Result>("GenerarRetenciones", idEncabParameter);
        }
    
        /// <summary>
        /// Takes seven strings and the exito output. The two field names and the id lists are
        /// forwarded untouched as text, so nothing is validated on this side.
        /// </summary>
        public virtual int ActualizarCampos(string campoBase, string campoUpd, string fechaIni, string fechaFin, string idDocs, string idCuentas, string infoUsuario, ObjectParameter exito)
        {
            var campoBaseParameter = campoBase != null ?
                new ObjectParameter("campoBase", campoBase) :
                new ObjectParameter("campoBase", typeof(string));
    
            var campoUpdParameter = campoUpd != null ?
                new ObjectParameter("campoUpd", campoUpd) :
                new ObjectParameter("campoUpd", typeof(string));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var idDocsParameter = idDocs != null ?
                new ObjectParameter("idDocs", idDocs) :
                new ObjectParameter("idDocs", typeof(string));
    
            var idCuentasParameter = idCuentas != null ?
                new ObjectParameter("idCuentas", idCuentas) :
                new ObjectParameter("idCuentas", typeof(string));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            // The parameter order here is campoBase, campoUpd, fechaIni, fechaFin, idDocs,
            // idCuentas, infoUsuario, then exito.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ActualizarCampos", campoBaseParameter, campoUpdParameter, fechaIniParameter, fechaFinParameter, idDocsParameter, idCuentasParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// Mixes string filters with two nullable account ids. Either id can be sent as NULL
        /// independently of the other.
        /// </summary>
        public virtual int TrasladarCuentas(string idDocs, string fechaIni, string fechaFin, Nullable<int> idCuentaAnterior, Nullable<int> idCuentaNueva, string infoUsuario, ObjectParameter exito)
        {
            var idDocsParameter = idDocs != null ?
                new ObjectParameter("idDocs", idDocs) :
                new ObjectParameter("idDocs", typeof(string));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            // If idCuentaAnterior is null, the parameter is still sent, typed as int and with no
            // value.
            var idCuentaAnteriorParameter = idCuentaAnterior.HasValue ?
                new ObjectParameter("idCuentaAnterior", idCuentaAnterior) :
                new ObjectParameter("idCuentaAnterior", typeof(int));
    
            var idCuentaNuevaParameter = idCuentaNueva.HasValue ?
                new ObjectParameter("idCuentaNueva", idCuentaNueva) :
                new ObjectParameter("idCuentaNueva", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("TrasladarCuentas", idDocsParameter, fechaIniParameter, fechaFinParameter, idCuentaAnteriorParameter, idCuentaNuevaParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// The document id is numeric while the state id is a string. Both are sent together with
        /// the caller's exito parameter to EstadosDocsUpdate.
        /// </summary>
        public virtual int EstadosDocsUpdate(Nullable<int> idDocumento, string idEstado, ObjectParameter exito)
        {
            var idDocumentoParameter = idDocumento.HasValue ?
                new ObjectParameter("idDocumento", idDocumento) :
                new ObjectParameter("idDocumento", typeof(int));
    
            var idEstadoParameter = idEstado != null ?
                new ObjectParameter("idEstado", idEstado) :
                new ObjectParameter("idEstado", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("EstadosDocsUpdate", idDocumentoParameter, idEstadoParameter, exito);
        }
    
        /// <summary>
        /// Works like NominaPlantillasCopiar, but with base ids and a base name, against the
        /// NominaBasesItemsCopiar import.
        /// </summary>
        public virtual int NominaBasesItemsCopiar(Nullable<int> idNominaBaseNuevo, Nullable<int> idNominaBase, string nomNominaBaseNuevo)
        {
            var idNominaBaseNuevoParameter = idNominaBaseNuevo.HasValue ?
                new ObjectParameter("idNominaBaseNuevo", idNominaBaseNuevo) :
                new ObjectParameter("idNominaBaseNuevo", typeof(int));
    
            var idNominaBaseParameter = idNominaBase.HasValue ?
                new ObjectParameter("idNominaBase", idNominaBase) :
                new ObjectParameter("idNominaBase", typeof(int));
    
            var nomNominaBaseNuevoParameter = nomNominaBaseNuevo != null ?
                new ObjectParameter("nomNominaBaseNuevo", nomNominaBaseNuevo) :
                new ObjectParameter("nomNominaBaseNuevo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaBasesItemsCopiar", idNominaBaseNuevoParameter, idNominaBaseParameter, nomNominaBaseNuevoParameter);
        }
    
        /// <summary>
        /// Sends one base id plus the caller's exito parameter to NominaBasesDelete and returns the
        /// affected-row count.
        /// </summary>
        public virtual int NominaBasesDelete(Nullable<int> idBase, ObjectParameter exito)
        {
            var idBaseParameter = idBase.HasValue ?
                new ObjectParameter("idBase", idBase) :
                new ObjectParameter("idBase", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaBasesDelete", idBaseParameter, exito);
        }
    }
}
