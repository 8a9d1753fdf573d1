/*
 * Exposes database function imports as typed methods on the Entity Framework context, one method
 * per function name. Each method turns its arguments into ObjectParameter instances. A supplied
 * value gives a parameter with that value, and a null gives a parameter that has only a type and
 * no value. The parameters then go to the underlying ObjectContext, reached through
 * IObjectContextAdapter. The query methods return an ObjectResult of a result type that the
 * function's rows are materialized into, while the depreciation method returns an integer from the
 * non-generic call.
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
        /// Runs GenerarDepreciacion through the non-generic ExecuteFunction, which returns the
        /// number of rows the database reports as affected, not any rows. The exito parameter is
        /// forwarded exactly as given, so the caller must create it with the name and type the
        /// import declares and read its Value after the call. Every other argument is wrapped here.
        /// The method is virtual, so a derived context can replace the call.
        /// </summary>
        public virtual int GenerarDepreciacion(Nullable<int> factorTiempo, Nullable<int> idTipo, Nullable<int> idInventario, Nullable<decimal> valorCuota, Nullable<decimal> valorizacion, Nullable<decimal> unidProducidas, Nullable<int> idSecuencia, Nullable<bool> esRecalcular, ObjectParameter exito)
        {
            // A null argument still produces a parameter, typed as int with no value, so the
            // function receives a null instead of losing the argument. For example, factorTiempo =
            // 12 yields ("FactorTiempo", 12), while null yields ("FactorTiempo", typeof(int)).
            // Every argument below follows this pattern.
            var factorTiempoParameter = factorTiempo.HasValue ?
                new ObjectParameter("FactorTiempo", factorTiempo) :
                new ObjectParameter("FactorTiempo", typeof(int));
    
            var idTipoParameter = idTipo.HasValue ?
                new ObjectParameter("IdTipo", idTipo) :
                new ObjectParameter("IdTipo", typeof(int));
    
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("IdInventario", idInventario) :
                new ObjectParameter("IdInventario", typeof(int));
    
            // The decimal arguments pass typeof(decimal) in the null case, so the empty parameter
            // still carries the declared type.
            var valorCuotaParameter = valorCuota.HasValue ?
                new ObjectParameter("ValorCuota", valorCuota) :
                new ObjectParameter("ValorCuota", typeof(decimal));
    
            var valorizacionParameter = valorizacion.HasValue ?
                new ObjectParameter("Valorizacion", valorizacion) :
                new ObjectParameter("Valorizacion", typeof(decimal));
    
            var unidProducidasParameter = unidProducidas.HasValue ?
                new ObjectParameter("UnidProducidas", unidProducidas) :
                new ObjectParameter("UnidProducidas", typeof(decimal));
    
            var idSecuenciaParameter = idSecuencia.HasValue ?
                new ObjectParameter("IdSecuencia", idSecuencia) :
                new ObjectParameter("IdSecuencia", typeof(int));
    
            // Only null takes the typed, empty branch. A false value is sent as false, so the
            // function can tell false from null.
            var esRecalcularParameter = esRecalcular.HasValue ?
                new ObjectParameter("EsRecalcular", esRecalcular) :
                new ObjectParameter("EsRecalcular", typeof(bool));
    
            // The names given to each parameter, such as "FactorTiempo" or "EsRecalcular", must
            // match the names in the model's function import for GenerarDepreciacion.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarDepreciacion", factorTiempoParameter, idTipoParameter, idInventarioParameter, valorCuotaParameter, valorizacionParameter, unidProducidasParameter, idSecuenciaParameter, esRecalcularParameter, exito);
        }
    
        /// <summary>
        /// Both arguments are strings and are checked only against null. An empty idActivos or
        /// fechaIni is therefore sent as an empty string, not as a database null.
        /// </summary>
        public virtual ObjectResult<GetProyeccionesActivosPend_Result> GetProyeccionesActivosPend(string idActivos, string fechaIni)
        {
            var idActivosParameter = idActivos != null ?
                new ObjectParameter("IdActivos", idActivos) :
                new ObjectParameter("IdActivos", typeof(string));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            // The ObjectResult reads rows as it is enumerated and can be enumerated only once.
            // Callers that need the rows more than once should copy them to a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetProyeccionesActivosPend_Result>("GetProyeccionesActivosPend", idActivosParameter, fechaIniParameter);
        }
    
        /// <summary>
        /// Takes the same arguments as GetActivosFijosDet, but the last flag is named EsAgrupado
        /// here and EsAgrupar there. Each name must match its own import, so the two parameter sets
        /// cannot be shared.
        /// </summary>
        public virtual ObjectResult<GetActivosFijosAgrup_Result> GetActivosFijosAgrup(string fechaCorte, Nullable<int> idActivo, string idCuentas, Nullable<bool> esAgrupado)
        {
            var fechaCorteParameter = fechaCorte != null ?
                new ObjectParameter("FechaCorte", fechaCorte) :
                new ObjectParameter("FechaCorte", typeof(string));
    
            var idActivoParameter = idActivo.HasValue ?
                new ObjectParameter("IdActivo", idActivo) :
                new ObjectParameter("IdActivo", typeof(int));
    
            var idCuentasParameter = idCuentas != null ?
                new ObjectParameter("IdCuentas", idCuentas) :
                new ObjectParameter("IdCuentas", typeof(string));
    
            var esAgrupadoParameter = esAgrupado.HasValue ?
                new ObjectParameter("EsAgrupado", esAgrupado) :
                new ObjectParameter("EsAgrupado", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetActivosFijosAgrup_Result>("GetActivosFijosAgrup", fechaCorteParameter, idActivoParameter, idCuentasParameter, esAgrupadoParameter);
        }
    
        /// <summary>
        /// As with the grouped version, fechaCorte and idCuentas go through as strings, and only
        /// null, not empty, becomes a typed null.
        /// </summary>
        public virtual ObjectResult<GetActivosFijosDet_Result> GetActivosFijosDet(string fechaCorte, Nullable<int> idActivo, string idCuentas, Nullable<bool> esAgrupar)
        {
            var fechaCorteParameter = fechaCorte != null ?
                new ObjectParameter("FechaCorte", fechaCorte) :
                new ObjectParameter("FechaCorte", typeof(string));
    
            var idActivoParameter = idActivo.HasValue ?
                new ObjectParameter("IdActivo", idActivo) :
                new ObjectParameter("IdActivo", typeof(int));
    
            var idCuentasParameter = idCuentas != null ?
                new ObjectParameter("IdCuentas", idCuentas) :
                new ObjectParameter("IdCuentas", typeof(string));
    
            var esAgruparParameter = esAgrupar.HasValue ?
                new ObjectParameter("EsAgrupar", esAgrupar) :
                new ObjectParameter("EsAgrupar", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetActivosFijosDet_Result>("GetActivosFijosDet", fechaCorteParameter, idActivoParameter, idCuentasParameter, esAgruparParameter);
        }
    
        /// <summary>
        /// Wrapper with a single argument. A null idEncab still reaches the function as an int
        /// parameter with no value instead of being left out.
        /// </summary>
        public virtual ObjectResult<ContabilizarDoc_Validar_Result> ContabilizarDoc_Validar(Nullable<int> idEncab)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ContabilizarDoc_Validar_Result>("ContabilizarDoc_Validar", idEncabParameter);
        }
    
        /// <summary>
        /// The largest wrapper, with eleven arguments. The nine string arguments use null checks
        /// and the two int arguments use HasValue. As a result, ifrs = 0 or idCli = 0 is sent as
        /// zero, which stays distinct from null.
        /// </summary>
        public virtual ObjectResult<GenerarImptosDet_Result> GenerarImptosDet(string funcion, string cuentaIni, string cuentaFin, string fechaFin, string fechaIni, string idEmpresas, Nullable<int> ifrs, string idCliExc, string idCiudad, Nullable<int> idCli, string idItems)
        {
            var funcionParameter = funcion != null ?
                new ObjectParameter("Funcion", funcion) :
                new ObjectParameter("Funcion", typeof(string));
    
            var cuentaIniParameter = cuentaIni != null ?
                new ObjectParameter("CuentaIni", cuentaIni) :
                new ObjectParameter("CuentaIni", typeof(string));
    
            var cuentaFinParameter = cuentaFin != null ?
                new ObjectParameter("CuentaFin", cuentaFin) :
                new ObjectParameter("CuentaFin", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));
    
            // ifrs is an int, not a bool, so any integer value passes through unchanged, not just
            // 0 or 1.
            var ifrsParameter = ifrs.HasValue ?
                new ObjectParameter("Ifrs", ifrs) :
                new ObjectParameter("Ifrs", typeof(int));
    
            var idCliExcParameter = idCliExc != null ?
                new ObjectParameter("IdCliExc", idCliExc) :
                new ObjectParameter("IdCliExc", typeof(string));
    
            var idCiudadParameter = idCiudad != null ?
                new ObjectParameter("IdCiudad", idCiudad) :
                new ObjectParameter("IdCiudad", typeof(string));
    
            var idCliParameter = idCli.HasValue ?
                new ObjectParameter("IdCli", idCli) :
                new ObjectParameter("IdCli", typeof(int));
    
            var idItemsParameter = idItems != null ?
                new ObjectParameter("IdItems", idItems) :
                new ObjectParameter("IdItems", typeof(string));
    
            // Parameters are passed in the same order as the method's own arguments, with fechaFin
            // before fechaIni. Positional callers must keep that order, or the date range is
            // reversed without any error.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GenerarImptosDet_Result>("GenerarImptosDet", funcionParameter, cuentaIniParameter, cuentaFinParameter, fechaFinParameter, fechaIniParameter, idEmpresasParameter, ifrsParameter, idCliExcParameter, idCiudadParameter, idCliParameter, idItemsParameter);
        }
    
        /// <summary>
        /// Either argument may be null. idUsuario then becomes an empty int parameter, and
        /// infoUsuario becomes an empty string parameter.
        /// </summary>
        public virtual ObjectResult<GetPermisosUsuarios_Result> GetPermisosUsuarios(Nullable<int> idUsuario, string infoUsuario)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("IdUsuario", idUsuario) :
                new ObjectParameter("IdUsuario", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));
    
            // The rows are materialized into GetPermisosUsuarios_Result and, like the other query
            // results, can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPermisosUsuarios_Result>("GetPermisosUsuarios", idUsuarioParameter, infoUsuarioParameter);
        }
    
        /// <summary>
        /// The three flags EsNotGAAP, EsNotIFRS and EsAgrupIFRS each have three states: true, false
        /// or null. All of them reach the function as distinct values.
        /// </summary>
        public virtual ObjectResult<GetBalanceGeneral_Result> GetBalanceGeneral(string fechaFin, Nullable<bool> detallar, string idEmpresas, string idDocsExc, Nullable<int> idCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS, Nullable<bool> esAgrupIFRS)
        {
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            // Detallar follows the same bool rule. For example, detallar = false is sent as false,
            // and detallar = null is sent as a typed null.
            var detallarParameter = detallar.HasValue ?
                new ObjectParameter("Detallar", detallar) :
                new ObjectParameter("Detallar", typeof(bool));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));
    
            var idDocsExcParameter = idDocsExc != null ?
                new ObjectParameter("IdDocsExc", idDocsExc) :
                new ObjectParameter("IdDocsExc", typeof(string));
    
            // idCentroCosto is the only int argument here. A value of 0 is sent as zero, not
            // treated as missing.
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("IdCentroCosto", idCentroCosto) :
                new ObjectParameter("IdCentroCosto", typeof(int));
    
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("EsNotGAAP", esNotGAAP) :
                new ObjectParameter("EsNotGAAP", typeof(bool));
    
            var esNotIFRSParameter = esNotIFRS.HasValue ?
                new ObjectParameter("EsNotIFRS", esNotIFRS) :
                new ObjectParameter("EsNotIFRS", typeof(bool));
    
            var esAgrupIFRSParameter = esAgrupIFRS.HasValue ?
                new ObjectParameter("EsAgrupIFRS", esAgrupIFRS) :
                new ObjectParameter("EsAgrupIFRS", typeof(bool));
    
            // The ObjectResult is read from the context's connection as it is enumerated. The
            // context must therefore stay undisposed until the caller has finished iterating the
            // balance rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBalanceGeneral_Result>("GetBalanceGeneral", fechaFinParameter, detallarParameter, idEmpresasParameter, idDocsExcParameter, idCentroCostoParameter, esNotGAAPParameter, esNotIFRSParameter, esAgrupIFRSParameter);
        }
    }
}
