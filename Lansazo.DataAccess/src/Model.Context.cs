/*
 * Exposes database functions through an Entity Framework 6 `DbContext` as typed C# methods. Each
 * method turns its arguments into named `ObjectParameter` objects and calls
 * `ObjectContext.ExecuteFunction` with the function name. Methods returning `int` give back the
 * count the provider reports for the call. Methods returning `ObjectResult<T>` give rows mapped to
 * a result class. Any `ObjectParameter` the caller passes in, such as `exito`, `idsGenerados` or
 * `sumExist`, goes through unchanged, so the caller creates it, reads its `Value` afterwards, and
 * must give it the name and type the function expects.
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
        /// Sends eight inputs plus the caller's `idsGenerados` parameter, which the database can
        /// write to. Dates travel as strings, and `idEmpresas` as a single string, so this method
        /// does no parsing or range checks; any format rule lives in the database function.
        /// </summary>
        public virtual int CancelarCuentasResultado(string fechaIni, string fechaFin, Nullable<int> idCliente, string idEmpresas, string infoUsuario, Nullable<int> idCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS, ObjectParameter idsGenerados)
        {
            // A null string still yields a parameter, built from the type only, so it goes to the
            // database as a typed null instead of being left out. For example, `fechaIni = null`
            // gives a string parameter with no value, while `"x"` gives one whose value is `"x"`.
            // The other string arguments follow this pattern.
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            // Nullable value types are tested with `HasValue`, not a null check. For example,
            // `idCliente = 5` builds a parameter holding 5, and `null` builds an `int`-typed
            // parameter with no value.
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("idCentroCosto", idCentroCosto) :
                new ObjectParameter("idCentroCosto", typeof(int));
    
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("esNotGAAP", esNotGAAP) :
                new ObjectParameter("esNotGAAP", typeof(bool));
    
            var esNotIFRSParameter = esNotIFRS.HasValue ?
                new ObjectParameter("esNotIFRS", esNotIFRS) :
                new ObjectParameter("esNotIFRS", typeof(bool));
    
            // `DbContext` reaches its `ObjectContext` only through the explicitly implemented
            // `IObjectContextAdapter`, hence the cast. The string `"CancelarCuentasResultado"`
            // must match a function import in the model, or the call fails at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CancelarCuentasResultado", fechaIniParameter, fechaFinParameter, idClienteParameter, idEmpresasParameter, infoUsuarioParameter, idCentroCostoParameter, esNotGAAPParameter, esNotIFRSParameter, idsGenerados);
        }
    
        /// <summary>
        /// Takes no inputs. The only parameter passed on is the caller's `exito`, whose `Value` can
        /// be read after the call returns.
        /// </summary>
        public virtual int ActualizarAudit(ObjectParameter exito)
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ActualizarAudit", exito);
        }
    
        /// <summary>
        /// Returns rows instead of a count. An `ObjectResult` reads from the database as it is
        /// enumerated and can be enumerated only once, so copy it, for example with `ToList`, if it
        /// is needed twice.
        /// </summary>
        public virtual ObjectResult<UsuariosRolesPerteneceSelect_Result> UsuariosRolesPerteneceSelect(string idUsuarios, ObjectParameter exito)
        {
            var idUsuariosParameter = idUsuarios != null ?
                new ObjectParameter("idUsuarios", idUsuarios) :
                new ObjectParameter("idUsuarios", typeof(string));
    
            // The generic overload maps each returned row onto
            // `UsuariosRolesPerteneceSelect_Result`. Output values such as `exito` are generally
            // filled only once the rows have been read, so read `exito` after enumerating.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<UsuariosRolesPerteneceSelect_Result>("UsuariosRolesPerteneceSelect", idUsuariosParameter, exito);
        }
    
        /// <summary>
        /// Mixes one `int`, two date strings and a `decimal` amount. Each input missing a value is
        /// still sent, typed, as null.
        /// </summary>
        public virtual int CrearCuposProductos(Nullable<int> idCliente, string fechaIni, string fechaFin, Nullable<decimal> cantidad, ObjectParameter exito)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            // A null `cantidad` becomes a `decimal`-typed parameter with no value, so the database
            // receives null, not zero.
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("cantidad", cantidad) :
                new ObjectParameter("cantidad", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CrearCuposProductos", idClienteParameter, fechaIniParameter, fechaFinParameter, cantidadParameter, exito);
        }
    
        /// <summary>
        /// `idClientes` is passed as one string. How it is split or matched is left entirely to the
        /// database function.
        /// </summary>
        public virtual int NominaComiConfiguracionEmpleadosUpdate(Nullable<int> idNomComision, string idClientes, ObjectParameter exito)
        {
            var idNomComisionParameter = idNomComision.HasValue ?
                new ObjectParameter("idNomComision", idNomComision) :
                new ObjectParameter("idNomComision", typeof(int));
    
            var idClientesParameter = idClientes != null ?
                new ObjectParameter("idClientes", idClientes) :
                new ObjectParameter("idClientes", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaComiConfiguracionEmpleadosUpdate", idNomComisionParameter, idClientesParameter, exito);
        }
    
        /// <summary>
        /// Even when `idNomComision` is null it is sent as a typed null. Which rows are removed in
        /// that case depends only on the database function, not on this method.
        /// </summary>
        public virtual int NominaComisionesConfiguracionDeleteALL(Nullable<int> idNomComision, ObjectParameter exito)
        {
            var idNomComisionParameter = idNomComision.HasValue ?
                new ObjectParameter("idNomComision", idNomComision) :
                new ObjectParameter("idNomComision", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaComisionesConfiguracionDeleteALL", idNomComisionParameter, exito);
        }
    
        /// <summary>
        /// Builds twelve inputs and has no output parameter. The order in the `ExecuteFunction`
        /// call below follows the method signature, so add a new parameter in both places when the
        /// function gains one.
        /// </summary>
        public virtual ObjectResult<GetPresupuesto_Result> GetPresupuesto(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, Nullable<bool> detallar, string idEmpresas, string idDocsExc, Nullable<int> idCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS, Nullable<int> idCliente, Nullable<bool> esAgrupIFRS)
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
    
            // `detallar` and the other flags are three-state. True, false and null (no value) all
            // reach the database as distinct inputs.
            var detallarParameter = detallar.HasValue ?
                new ObjectParameter("detallar", detallar) :
                new ObjectParameter("detallar", typeof(bool));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            var idDocsExcParameter = idDocsExc != null ?
                new ObjectParameter("idDocsExc", idDocsExc) :
                new ObjectParameter("idDocsExc", typeof(string));
    
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("idCentroCosto", idCentroCosto) :
                new ObjectParameter("idCentroCosto", typeof(int));
    
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("esNotGAAP", esNotGAAP) :
                new ObjectParameter("esNotGAAP", typeof(bool));
    
            var esNotIFRSParameter = esNotIFRS.HasValue ?
                new ObjectParameter("esNotIFRS", esNotIFRS) :
                new ObjectParameter("esNotIFRS", typeof(bool));
    
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var esAgrupIFRSParameter = esAgrupIFRS.HasValue ?
                new ObjectParameter("esAgrupIFRS", esAgrupIFRS) :
                new ObjectParameter("esAgrupIFRS", typeof(bool));
    
            // Rows are mapped onto `GetPresupuesto_Result` and, like every `ObjectResult` here,
            // can be read through only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPresupuesto_Result>("GetPresupuesto", fechaIniParameter, fechaFinParameter, codCuentaIniParameter, codCuentaFinParameter, detallarParameter, idEmpresasParameter, idDocsExcParameter, idCentroCostoParameter, esNotGAAPParameter, esNotIFRSParameter, idClienteParameter, esAgrupIFRSParameter);
        }
    
        /// <summary>
        /// Takes one header id and three flags, all nullable, and returns
        /// `GetNominaFacturar_Result` rows. There is no output parameter to check afterwards.
        /// </summary>
        public virtual ObjectResult<GetNominaFacturar_Result> GetNominaFacturar(Nullable<int> idEncab, Nullable<bool> esVendedor, Nullable<bool> esCentroCosto, Nullable<bool> esCantDet)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));
    
            var esVendedorParameter = esVendedor.HasValue ?
                new ObjectParameter("esVendedor", esVendedor) :
                new ObjectParameter("esVendedor", typeof(bool));
    
            var esCentroCostoParameter = esCentroCosto.HasValue ?
                new ObjectParameter("esCentroCosto", esCentroCosto) :
                new ObjectParameter("esCentroCosto", typeof(bool));
    
            var esCantDetParameter = esCantDet.HasValue ?
                new ObjectParameter("esCantDet", esCantDet) :
                new ObjectParameter("esCantDet", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNominaFacturar_Result>("GetNominaFacturar", idEncabParameter, esVendedorParameter, esCentroCostoParameter, esCantDetParameter);
        }
    
        /// <summary>
        /// `idItems` is a single string next to single `int` ids for company and employee. The
        /// dates are strings, as in the other methods of this class.
        /// </summary>
        public virtual ObjectResult<GetLiquidarPrestaciones_Result> GetLiquidarPrestaciones(Nullable<int> idEmpresa, string idItems, Nullable<int> idEmpleado, string fechaIni, string fechaFin)
        {
            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("idEmpresa", idEmpresa) :
                new ObjectParameter("idEmpresa", typeof(int));
    
            var idItemsParameter = idItems != null ?
                new ObjectParameter("idItems", idItems) :
                new ObjectParameter("idItems", typeof(string));
    
            var idEmpleadoParameter = idEmpleado.HasValue ?
                new ObjectParameter("idEmpleado", idEmpleado) :
                new ObjectParameter("idEmpleado", typeof(int));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            // The parameters are passed in the order of the method signature, and the rows come
            // back as `GetLiquidarPrestaciones_Result`.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetLiquidarPrestaciones_Result>("GetLiquidarPrestaciones", idEmpresaParameter, idItemsParameter, idEmpleadoParameter, fechaIniParameter, fechaFinParameter);
        }
    
        /// <summary>
        /// Returns the count reported for the call. The computed figure comes back through the
        /// caller's `sumExist` parameter, which must exist before the call and is read from its
        /// `Value` afterwards.
        /// </summary>
        public virtual int SaldoVentasClientesPorProducto(string fechaIni, string fechaFin, string idInventario, Nullable<int> idCliente, Nullable<int> idEncabMov, ObjectParameter sumExist)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var idInventarioParameter = idInventario != null ?
                new ObjectParameter("idInventario", idInventario) :
                new ObjectParameter("idInventario", typeof(string));
    
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var idEncabMovParameter = idEncabMov.HasValue ?
                new ObjectParameter("idEncabMov", idEncabMov) :
                new ObjectParameter("idEncabMov", typeof(int));
    
            // The name string and parameter list must stay in step with the function import in the
            // model. A renamed parameter there is not caught at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SaldoVentasClientesPorProducto", fechaIniParameter, fechaFinParameter, idInventarioParameter, idClienteParameter, idEncabMovParameter, sumExist);
        }
    }
}
