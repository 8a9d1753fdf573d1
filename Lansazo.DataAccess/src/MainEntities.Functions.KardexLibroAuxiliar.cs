/*
 * Exposes database functions to callers as typed methods on the MainEntities Entity Framework
 * context. Every method follows one path: it wraps each argument in an ObjectParameter and passes
 * them, in a fixed order, to ObjectContext.ExecuteFunction, reached by casting the context to
 * IObjectContextAdapter. A missing argument becomes a parameter that carries only its CLR type, so
 * the function still receives a typed null. Five methods return an ObjectResult of mapped rows.
 * The other three return an int and pass a caller-supplied ObjectParameter named exito through
 * unchanged.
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
        /// Returns rows mapped to GetKardexInventarioPorAgrupaciones_Result. The ObjectResult is
        /// enumerable only once, so a caller that needs the rows twice must copy them first, for
        /// example with ToList. The method is virtual, so a subclass can replace it without
        /// touching the database.
        /// </summary>
        public virtual ObjectResult<GetKardexInventarioPorAgrupaciones_Result> GetKardexInventarioPorAgrupaciones(string fechaIni, string fechaFin, Nullable<int> idInventario, string idEmpresas, Nullable<bool> lote, Nullable<int> idBodega, Nullable<int> idAgrupacion, Nullable<bool> sinMovi)
        {
            // A non-null string is sent as given. A null string gives a parameter typed as string
            // with no value, so the function sees a null. The two dates are sent as plain strings,
            // not DateTime, and this method does not check their format.
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            // The nullable ints and bools use HasValue in the same way. For example, idInventario
            // = 5 gives IdInventario = 5, while idBodega = null gives an IdBodega parameter of
            // type int with a null value.
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("IdInventario", idInventario) :
                new ObjectParameter("IdInventario", typeof(int));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));
    
            // Lote and SinMovi (further down) are passed as three-state values: true, false, or an
            // untyped-value null, and each state reaches the function distinctly.
            var loteParameter = lote.HasValue ?
                new ObjectParameter("Lote", lote) :
                new ObjectParameter("Lote", typeof(bool));
    
            var idBodegaParameter = idBodega.HasValue ?
                new ObjectParameter("IdBodega", idBodega) :
                new ObjectParameter("IdBodega", typeof(int));
    
            var idAgrupacionParameter = idAgrupacion.HasValue ?
                new ObjectParameter("IdAgrupacion", idAgrupacion) :
                new ObjectParameter("IdAgrupacion", typeof(int));
    
            var sinMoviParameter = sinMovi.HasValue ?
                new ObjectParameter("SinMovi", sinMovi) :
                new ObjectParameter("SinMovi", typeof(bool));
    
            // The first argument must match the name of a function import in the model, and the
            // parameter names above must match that import's parameter names, or ExecuteFunction
            // fails at run time. The order of the eight parameters follows the method signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetKardexInventarioPorAgrupaciones_Result>("GetKardexInventarioPorAgrupaciones", fechaIniParameter, fechaFinParameter, idInventarioParameter, idEmpresasParameter, loteParameter, idBodegaParameter, idAgrupacionParameter, sinMoviParameter);
        }
    
        /// <summary>
        /// Takes a contract id, a date range given as strings, and a flag, and returns rows mapped
        /// to GetNominaItemsProgramados_Result, with the same null handling as the other methods.
        /// </summary>
        public virtual ObjectResult<GetNominaItemsProgramados_Result> GetNominaItemsProgramados(Nullable<int> idContrato, string fechaIni, string fechaFin, Nullable<bool> esSinFiltro)
        {
            var idContratoParameter = idContrato.HasValue ?
                new ObjectParameter("IdContrato", idContrato) :
                new ObjectParameter("IdContrato", typeof(int));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            // A null esSinFiltro reaches the function as a null bool, not as false, so callers
            // that mean false must pass it explicitly.
            var esSinFiltroParameter = esSinFiltro.HasValue ?
                new ObjectParameter("EsSinFiltro", esSinFiltro) :
                new ObjectParameter("EsSinFiltro", typeof(bool));
    
            // The rows are materialised from the database as the returned ObjectResult is
            // enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNominaItemsProgramados_Result>("GetNominaItemsProgramados", idContratoParameter, fechaIniParameter, fechaFinParameter, esSinFiltroParameter);
        }
    
        /// <summary>
        /// Takes twelve arguments: a date range, an account range, company and client filters, a
        /// cost-centre and branch id, and four flags. It returns rows mapped to
        /// GetLibroAuxiliar_Result.
        /// </summary>
        public virtual ObjectResult<GetLibroAuxiliar_Result> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, Nullable<int> idCliente, Nullable<bool> senAgrupCC, Nullable<int> idCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idSucursal)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            // The account bounds CuentaIni and CuentaFin are strings, so any ordering between them
            // is decided by the function, not here.
            var cuentaIniParameter = cuentaIni != null ?
                new ObjectParameter("CuentaIni", cuentaIni) :
                new ObjectParameter("CuentaIni", typeof(string));
    
            var cuentaFinParameter = cuentaFin != null ?
                new ObjectParameter("CuentaFin", cuentaFin) :
                new ObjectParameter("CuentaFin", typeof(string));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));
    
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));
    
            var senAgrupCCParameter = senAgrupCC.HasValue ?
                new ObjectParameter("SenAgrupCC", senAgrupCC) :
                new ObjectParameter("SenAgrupCC", typeof(bool));
    
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("IdCentroCosto", idCentroCosto) :
                new ObjectParameter("IdCentroCosto", typeof(int));
    
            // EsNotGAAP, EsNotIFRS and EsAgrupIFRS are independent bool parameters. The method
            // does not stop callers from setting any combination of them.
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("EsNotGAAP", esNotGAAP) :
                new ObjectParameter("EsNotGAAP", typeof(bool));
    
            var esNotIFRSParameter = esNotIFRS.HasValue ?
                new ObjectParameter("EsNotIFRS", esNotIFRS) :
                new ObjectParameter("EsNotIFRS", typeof(bool));
    
            var esAgrupIFRSParameter = esAgrupIFRS.HasValue ?
                new ObjectParameter("EsAgrupIFRS", esAgrupIFRS) :
                new ObjectParameter("EsAgrupIFRS", typeof(bool));
    
            var idSucursalParameter = idSucursal.HasValue ?
                new ObjectParameter("IdSucursal", idSucursal) :
                new ObjectParameter("IdSucursal", typeof(int));
    
            // The twelve parameters are passed in signature order. If a parameter is added to the
            // function import, the signature, this list and the names must be changed together.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetLibroAuxiliar_Result>("GetLibroAuxiliar", fechaIniParameter, fechaFinParameter, cuentaIniParameter, cuentaFinParameter, idEmpresasParameter, idClienteParameter, senAgrupCCParameter, idCentroCostoParameter, esNotGAAPParameter, esNotIFRSParameter, esAgrupIFRSParameter, idSucursalParameter);
        }
    
        /// <summary>
        /// Takes a user id and a user-info string, and returns rows mapped to
        /// GetPermisosControlesUsuarios_Result. Either argument may be null, and then it is sent as
        /// a typed null.
        /// </summary>
        public virtual ObjectResult<GetPermisosControlesUsuarios_Result> GetPermisosControlesUsuarios(Nullable<int> idUsuario, string infoUsuario)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));
    
            // Only two parameters are passed. The return value is lazy in the same way as the
            // other ObjectResult methods.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPermisosControlesUsuarios_Result>("GetPermisosControlesUsuarios", idUsuarioParameter, infoUsuarioParameter);
        }
    
        /// <summary>
        /// Takes a date range, an account-code range, company ids, a string of document ids, a
        /// cost-centre and client id, and three flags. It returns rows mapped to
        /// GetBalancePruebaPorCentroCosto_Result.
        /// </summary>
        public virtual ObjectResult<GetBalancePruebaPorCentroCosto_Result> GetBalancePruebaPorCentroCosto(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, Nullable<bool> detallar, string idEmpresas, string idDocsExc, Nullable<int> idCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<int> idCliente)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            var codCuentaIniParameter = codCuentaIni != null ?
                new ObjectParameter("CodCuentaIni", codCuentaIni) :
                new ObjectParameter("CodCuentaIni", typeof(string));
    
            var codCuentaFinParameter = codCuentaFin != null ?
                new ObjectParameter("CodCuentaFin", codCuentaFin) :
                new ObjectParameter("CodCuentaFin", typeof(string));
    
            var detallarParameter = detallar.HasValue ?
                new ObjectParameter("Detallar", detallar) :
                new ObjectParameter("Detallar", typeof(bool));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));
    
            // IdDocsExc is forwarded as a single string. Its contents are passed through unparsed
            // and left for the function to read.
            var idDocsExcParameter = idDocsExc != null ?
                new ObjectParameter("IdDocsExc", idDocsExc) :
                new ObjectParameter("IdDocsExc", typeof(string));
    
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("IdCentroCosto", idCentroCosto) :
                new ObjectParameter("IdCentroCosto", typeof(int));
    
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("EsNotGAAP", esNotGAAP) :
                new ObjectParameter("EsNotGAAP", typeof(bool));
    
            var esIFRSParameter = esIFRS.HasValue ?
                new ObjectParameter("EsIFRS", esIFRS) :
                new ObjectParameter("EsIFRS", typeof(bool));
    
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));
    
            // Eleven parameters are passed in signature order. EsIFRS here is a different name
            // from the EsNotIFRS used by GetLibroAuxiliar.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBalancePruebaPorCentroCosto_Result>("GetBalancePruebaPorCentroCosto", fechaIniParameter, fechaFinParameter, codCuentaIniParameter, codCuentaFinParameter, detallarParameter, idEmpresasParameter, idDocsExcParameter, idCentroCostoParameter, esNotGAAPParameter, esIFRSParameter, idClienteParameter);
        }

        /// <summary>
        /// Unlike the methods above, this returns an int and takes exito, an ObjectParameter that
        /// the caller creates with the name and type the function import expects. It is passed
        /// through unchanged, and the caller reads its Value after the call returns.
        /// </summary>
        public virtual int GetLiquidarNominaHijos(Nullable<int> idEncabNuevo, Nullable<int> idEmpresa, string idEmpleado, string idEncabNomMovBase, ObjectParameter exito)
        {
            var idEncabNuevoParameter = idEncabNuevo.HasValue ?
                new ObjectParameter("IdEncabNuevo", idEncabNuevo) :
                new ObjectParameter("IdEncabNuevo", typeof(int));
    
            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("IdEmpresa", idEmpresa) :
                new ObjectParameter("IdEmpresa", typeof(int));
    
            // IdEmpleado and IdEncabNomMovBase are strings, while IdEncabNuevo and IdEmpresa are
            // ints. Nulls become typed nulls as in every other method.
            var idEmpleadoParameter = idEmpleado != null ?
                new ObjectParameter("IdEmpleado", idEmpleado) :
                new ObjectParameter("IdEmpleado", typeof(string));
    
            var idEncabNomMovBaseParameter = idEncabNomMovBase != null ?
                new ObjectParameter("IdEncabNomMovBase", idEncabNomMovBase) :
                new ObjectParameter("IdEncabNomMovBase", typeof(string));
    
            // The non-generic ExecuteFunction runs the function and returns the number of affected
            // rows as the int result. Any outcome reported by the function is read from exito.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetLiquidarNominaHijos", idEncabNuevoParameter, idEmpresaParameter, idEmpleadoParameter, idEncabNomMovBaseParameter, exito);
        }

        /// <summary>
        /// Takes client and header ids, a string of movement ids, and a delete-note flag, plus the
        /// caller-owned exito output parameter. It returns the affected row count.
        /// </summary>
        public virtual int Nomina_MovDeleteALL(Nullable<int> idCliente, Nullable<int> idEncab, string idEncabNomMov, Nullable<bool> esDeleteNota, ObjectParameter exito)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));
    
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            var idEncabNomMovParameter = idEncabNomMov != null ?
                new ObjectParameter("IdEncabNomMov", idEncabNomMov) :
                new ObjectParameter("IdEncabNomMov", typeof(string));
    
            var esDeleteNotaParameter = esDeleteNota.HasValue ?
                new ObjectParameter("EsDeleteNota", esDeleteNota) :
                new ObjectParameter("EsDeleteNota", typeof(bool));
    
            // Because exito comes from the caller rather than being built here, the caller must
            // pass a non-null parameter with the name the function import defines.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Nomina_MovDeleteALL", idClienteParameter, idEncabParameter, idEncabNomMovParameter, esDeleteNotaParameter, exito);
        }

        /// <summary>
        /// Takes inventory, movement and header ids plus a user-info string. It returns the
        /// affected row count, and the function's own output is written into the caller's exito
        /// parameter.
        /// </summary>
        public virtual int GenerarFormulaPorInventario(Nullable<int> idInv, Nullable<int> idEncMov, string infoUsuario, Nullable<int> idEncab, ObjectParameter exito)
        {
            var idInvParameter = idInv.HasValue ?
                new ObjectParameter("IdInv", idInv) :
                new ObjectParameter("IdInv", typeof(int));
    
            var idEncMovParameter = idEncMov.HasValue ?
                new ObjectParameter("IdEncMov", idEncMov) :
                new ObjectParameter("IdEncMov", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));
    
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            // The call matches the other two int-returning methods: four wrapped inputs followed
            // by exito, passed by name to the function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarFormulaPorInventario", idInvParameter, idEncMovParameter, infoUsuarioParameter, idEncabParameter, exito);
        }
    }
}
