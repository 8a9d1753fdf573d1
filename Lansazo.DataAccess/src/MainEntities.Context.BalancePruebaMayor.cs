/*
 * Wraps database function imports for inventory stock, trial balance, ledger, payroll, price list
 * and grouped sales queries, plus three cascade deletes, as methods on the Entity Framework
 * context. Each method turns its arguments into named ObjectParameter objects and hands them to
 * the underlying ObjectContext through the IObjectContextAdapter cast. Query methods return a
 * typed ObjectResult of rows, and delete methods return the integer from the non-generic
 * ExecuteFunction. Methods share no state beyond the context itself, and no call order between
 * them is needed.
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
        /// Runs the GetInventarios_Existencia_Recursos import. A null argument is still sent as a
        /// parameter, so the database side receives NULL for it rather than a missing argument. The
        /// returned ObjectResult is backed by an open reader and can be enumerated only once,
        /// before the context is disposed.
        /// </summary>
        public virtual ObjectResult<GetInventarios_Existencia_Recursos_Result> GetInventarios_Existencia_Recursos(Nullable<int> idBodega, Nullable<int> idLista, string filter, Nullable<bool> esSinExist)
        {
            // With a value, the parameter type comes from the boxed value, so idBodega 7 gives an
            // int parameter holding 7. Without one, the parameter is created from typeof(int) only
            // and its Value stays null, which EF sends as a database NULL.
            var idBodegaParameter = idBodega.HasValue ?
                new ObjectParameter("idBodega", idBodega) :
                new ObjectParameter("idBodega", typeof(int));

            var idListaParameter = idLista.HasValue ?
                new ObjectParameter("IdLista", idLista) :
                new ObjectParameter("IdLista", typeof(int));

            // Strings are tested against null rather than HasValue. An empty string is non-null,
            // so it is sent as an empty string and not as NULL.
            var filterParameter = filter != null ?
                new ObjectParameter("Filter", filter) :
                new ObjectParameter("Filter", typeof(string));

            var esSinExistParameter = esSinExist.HasValue ?
                new ObjectParameter("EsSinExist", esSinExist) :
                new ObjectParameter("EsSinExist", typeof(bool));

            // ExecuteFunction matches parameters to the model's function import by name. Renaming
            // a string such as "IdLista" here without changing the model breaks the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetInventarios_Existencia_Recursos_Result>("GetInventarios_Existencia_Recursos", idBodegaParameter, idListaParameter, filterParameter, esSinExistParameter);
        }

        /// <summary>
        /// Forwards twelve trial-balance filters unchanged. Dates and account code bounds go in as
        /// strings, so their format is whatever the caller supplies. Any mix of null and set
        /// arguments is accepted here, and each null becomes a typed NULL parameter.
        /// </summary>
        public virtual ObjectResult<GetBalancePrueba_Result> GetBalancePrueba(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, Nullable<bool> detallar, string idEmpresas, string idDocsExc, Nullable<int> idCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS, Nullable<int> idCliente, Nullable<bool> esAgrupIFRS)
        {
            // FechaIni and FechaFin are plain string parameters, so no date parsing or validation
            // happens on this side.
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

            var idDocsExcParameter = idDocsExc != null ?
                new ObjectParameter("IdDocsExc", idDocsExc) :
                new ObjectParameter("IdDocsExc", typeof(string));

            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("IdCentroCosto", idCentroCosto) :
                new ObjectParameter("IdCentroCosto", typeof(int));

            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("EsNotGAAP", esNotGAAP) :
                new ObjectParameter("EsNotGAAP", typeof(bool));

            var esNotIFRSParameter = esNotIFRS.HasValue ?
                new ObjectParameter("EsNotIFRS", esNotIFRS) :
                new ObjectParameter("EsNotIFRS", typeof(bool));

            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));

            var esAgrupIFRSParameter = esAgrupIFRS.HasValue ?
                new ObjectParameter("EsAgrupIFRS", esAgrupIFRS) :
                new ObjectParameter("EsAgrupIFRS", typeof(bool));

            // The argument order here follows the method signature. Binding still depends on each
            // ObjectParameter name, not on position.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBalancePrueba_Result>("GetBalancePrueba", fechaIniParameter, fechaFinParameter, codCuentaIniParameter, codCuentaFinParameter, detallarParameter, idEmpresasParameter, idDocsExcParameter, idCentroCostoParameter, esNotGAAPParameter, esNotIFRSParameter, idClienteParameter, esAgrupIFRSParameter);
        }

        /// <summary>
        /// Takes the exito parameter from the caller instead of building it. After the call, the
        /// caller can read whatever the function writes into that object's Value. IdResolFact and
        /// IdEmpr follow the same null-to-typed-NULL rule as the query methods.
        /// </summary>
        public virtual int EmpresasResolucionDeleteALL(Nullable<int> idResolFact, Nullable<int> idEmpr, ObjectParameter exito)
        {
            var idResolFactParameter = idResolFact.HasValue ?
                new ObjectParameter("IdResolFact", idResolFact) :
                new ObjectParameter("IdResolFact", typeof(int));

            var idEmprParameter = idEmpr.HasValue ?
                new ObjectParameter("IdEmpr", idEmpr) :
                new ObjectParameter("IdEmpr", typeof(int));

            // The non-generic ExecuteFunction returns an int count from the command rather than
            // rows, and that count is what this method returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("EmpresasResolucionDeleteALL", idResolFactParameter, idEmprParameter, exito);
        }

        /// <summary>
        /// Runs GetNomina. For example, GetNomina(null) sends idEncab as an int-typed NULL, while
        /// GetNomina(5) sends 5.
        /// </summary>
        public virtual ObjectResult<GetNomina_Result> GetNomina(Nullable<int> idEncab)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNomina_Result>("GetNomina", idEncabParameter);
        }

        /// <summary>
        /// Runs GetListaPrecios. invTipos and nomInventario are strings, where an empty string and
        /// null reach the database differently. esCodigo is a nullable bool, so it has three
        /// states: true, false or NULL.
        /// </summary>
        public virtual ObjectResult<GetListaPrecios_Result> GetListaPrecios(Nullable<int> idAgrup1, Nullable<int> idAgrup2, string invTipos, string nomInventario, Nullable<bool> esCodigo)
        {
            var idAgrup1Parameter = idAgrup1.HasValue ?
                new ObjectParameter("IdAgrup1", idAgrup1) :
                new ObjectParameter("IdAgrup1", typeof(int));

            var idAgrup2Parameter = idAgrup2.HasValue ?
                new ObjectParameter("IdAgrup2", idAgrup2) :
                new ObjectParameter("IdAgrup2", typeof(int));

            var invTiposParameter = invTipos != null ?
                new ObjectParameter("invTipos", invTipos) :
                new ObjectParameter("invTipos", typeof(string));

            var nomInventarioParameter = nomInventario != null ?
                new ObjectParameter("nomInventario", nomInventario) :
                new ObjectParameter("nomInventario", typeof(string));

            var esCodigoParameter = esCodigo.HasValue ?
                new ObjectParameter("esCodigo", esCodigo) :
                new ObjectParameter("esCodigo", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetListaPrecios_Result>("GetListaPrecios", idAgrup1Parameter, idAgrup2Parameter, invTiposParameter, nomInventarioParameter, esCodigoParameter);
        }

        /// <summary>
        /// Takes the same date, account-range and company-list string parameters as
        /// GetBalancePrueba, with the same parameter names, but without the detail, standards,
        /// cost-centre or client filters.
        /// </summary>
        public virtual ObjectResult<GetMayorYBalances_Result> GetMayorYBalances(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas)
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

            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetMayorYBalances_Result>("GetMayorYBalances", fechaIniParameter, fechaFinParameter, codCuentaIniParameter, codCuentaFinParameter, idEmpresasParameter);
        }

        /// <summary>
        /// Passes a single IdInmueble key and the caller-owned exito parameter. Like the other
        /// delete wrappers, it returns the int from the non-generic ExecuteFunction.
        /// </summary>
        public virtual int PHInmueblesDeleteALL(Nullable<int> idInmueble, ObjectParameter exito)
        {
            var idInmuebleParameter = idInmueble.HasValue ?
                new ObjectParameter("IdInmueble", idInmueble) :
                new ObjectParameter("IdInmueble", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PHInmueblesDeleteALL", idInmuebleParameter, exito);
        }

        /// <summary>
        /// Adds an InfoUsuario string beside the key. A null InfoUsuario goes through as a
        /// string-typed NULL, so the call still has the full parameter list.
        /// </summary>
        public virtual int ProspectosDeleteALL(Nullable<int> idProspecto, string infoUsuario, ObjectParameter exito)
        {
            var idProspectoParameter = idProspecto.HasValue ?
                new ObjectParameter("IdProspecto", idProspecto) :
                new ObjectParameter("IdProspecto", typeof(int));

            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ProspectosDeleteALL", idProspectoParameter, infoUsuarioParameter, exito);
        }

        /// <summary>
        /// Builds fourteen parameters for GetVentasAgrupadoPorCliVend. Here idEmpleado, idDocs and
        /// idBodega are strings, while the numeric filters are nullable ints and the grouping
        /// switches are nullable bools.
        /// </summary>
        public virtual ObjectResult<GetVentasAgrupadoPorCliVend_Result> GetVentasAgrupadoPorCliVend(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> idCliente, Nullable<bool> esAgrupCentro, Nullable<bool> esKit, Nullable<int> idCentroCosto, Nullable<int> idSucursal, Nullable<int> idDir, Nullable<bool> esAgrupDoc, string idBodega)
        {
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));

            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));

            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));

            var idDocsParameter = idDocs != null ?
                new ObjectParameter("IdDocs", idDocs) :
                new ObjectParameter("IdDocs", typeof(string));

            var idEmpleadoParameter = idEmpleado != null ?
                new ObjectParameter("IdEmpleado", idEmpleado) :
                new ObjectParameter("IdEmpleado", typeof(string));

            var idProductoParameter = idProducto.HasValue ?
                new ObjectParameter("IdProducto", idProducto) :
                new ObjectParameter("IdProducto", typeof(int));

            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));

            var esAgrupCentroParameter = esAgrupCentro.HasValue ?
                new ObjectParameter("EsAgrupCentro", esAgrupCentro) :
                new ObjectParameter("EsAgrupCentro", typeof(bool));

            var esKitParameter = esKit.HasValue ?
                new ObjectParameter("EsKit", esKit) :
                new ObjectParameter("EsKit", typeof(bool));

            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("IdCentroCosto", idCentroCosto) :
                new ObjectParameter("IdCentroCosto", typeof(int));

            var idSucursalParameter = idSucursal.HasValue ?
                new ObjectParameter("IdSucursal", idSucursal) :
                new ObjectParameter("IdSucursal", typeof(int));

            var idDirParameter = idDir.HasValue ?
                new ObjectParameter("IdDir", idDir) :
                new ObjectParameter("IdDir", typeof(int));

            var esAgrupDocParameter = esAgrupDoc.HasValue ?
                new ObjectParameter("EsAgrupDoc", esAgrupDoc) :
                new ObjectParameter("EsAgrupDoc", typeof(bool));

            // In this method idBodega is typed as string, whereas
            // GetInventarios_Existencia_Recursos sends an int parameter under the same "idBodega"
            // name. Each parameter type must match its own function import in the model.
            var idBodegaParameter = idBodega != null ?
                new ObjectParameter("idBodega", idBodega) :
                new ObjectParameter("idBodega", typeof(string));

            // The generic type argument sets the class each result row is materialized into. That
            // class's properties have to line up with the columns the function returns for the
            // mapping to succeed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetVentasAgrupadoPorCliVend_Result>("GetVentasAgrupadoPorCliVend", idEmpresasParameter, fechaIniParameter, fechaFinParameter, idDocsParameter, idEmpleadoParameter, idProductoParameter, idClienteParameter, esAgrupCentroParameter, esKitParameter, idCentroCostoParameter, idSucursalParameter, idDirParameter, esAgrupDocParameter, idBodegaParameter);
        }
    }
}
