/*
 * Wraps four stored-procedure function imports of the Entity Framework model so they can be called
 * as ordinary methods on the MainEntities context. Every method follows the same path: each
 * argument becomes a named ObjectParameter, and a null argument becomes a typed parameter with no
 * value. All the parameters are then handed to the underlying ObjectContext by function name. Two
 * methods return the procedure's integer result and report extra values through caller-supplied
 * ObjectParameter objects. The other two return typed rows that are read from the database as the
 * caller enumerates them.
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
        /// Runs the CrucesDocumentosInsertar function import with twenty-four input values, and
        /// returns the integer that ExecuteFunction reports. The caller must create exito,
        /// idEncabNuevo and idMovNuevo as ObjectParameter objects before the call. They are passed
        /// through unchanged, and their Value properties are read after the call returns.
        /// </summary>
        public virtual int CrucesDocumentosInsertar(Nullable<int> idEncabBasado, Nullable<int> idMoneda, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fechaVence, Nullable<int> idDocumento, Nullable<int> idCliente1, Nullable<int> idCliente2, Nullable<int> idClienteVend, string idEncab, string nota, string idEncabMov, Nullable<decimal> sumCantidad, Nullable<int> idUnidad, Nullable<decimal> factorCantidad, Nullable<int> factorMovim, string notaMov, Nullable<int> idBodegaTras, string infoUsuario, Nullable<int> idServicio, Nullable<decimal> cantidadSer, Nullable<decimal> factorCantidad1, Nullable<decimal> factorCantidad2, Nullable<decimal> valorUnit, Nullable<bool> esVisible, ObjectParameter exito, ObjectParameter idEncabNuevo, ObjectParameter idMovNuevo)
        {
            // The typed constructor is used when there is no value so the parameter still carries
            // its type. For example, idEncabBasado = null yields a parameter named IdEncabBasado
            // of type int with no value, while idEncabBasado = 5 yields one carrying 5.
            var idEncabBasadoParameter = idEncabBasado.HasValue ?
                new ObjectParameter("IdEncabBasado", idEncabBasado) :
                new ObjectParameter("IdEncabBasado", typeof(int));
    
            var idMonedaParameter = idMoneda.HasValue ?
                new ObjectParameter("IdMoneda", idMoneda) :
                new ObjectParameter("IdMoneda", typeof(int));
    
            // Both dates are forwarded as DateTime values. The other methods in this class take
            // their dates as strings, so callers must not mix up the two styles.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var fechaVenceParameter = fechaVence.HasValue ?
                new ObjectParameter("FechaVence", fechaVence) :
                new ObjectParameter("FechaVence", typeof(System.DateTime));
    
            var idDocumentoParameter = idDocumento.HasValue ?
                new ObjectParameter("IdDocumento", idDocumento) :
                new ObjectParameter("IdDocumento", typeof(int));
    
            var idCliente1Parameter = idCliente1.HasValue ?
                new ObjectParameter("IdCliente1", idCliente1) :
                new ObjectParameter("IdCliente1", typeof(int));
    
            var idCliente2Parameter = idCliente2.HasValue ?
                new ObjectParameter("IdCliente2", idCliente2) :
                new ObjectParameter("IdCliente2", typeof(int));
    
            var idClienteVendParameter = idClienteVend.HasValue ?
                new ObjectParameter("IdClienteVend", idClienteVend) :
                new ObjectParameter("IdClienteVend", typeof(int));
    
            // String arguments are tested only against null. An empty string is non-null, so it is
            // sent as a real empty value rather than as a missing one.
            var idEncabParameter = idEncab != null ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(string));
    
            var notaParameter = nota != null ?
                new ObjectParameter("Nota", nota) :
                new ObjectParameter("Nota", typeof(string));
    
            var idEncabMovParameter = idEncabMov != null ?
                new ObjectParameter("IdEncabMov", idEncabMov) :
                new ObjectParameter("IdEncabMov", typeof(string));
    
            var sumCantidadParameter = sumCantidad.HasValue ?
                new ObjectParameter("SumCantidad", sumCantidad) :
                new ObjectParameter("SumCantidad", typeof(decimal));
    
            var idUnidadParameter = idUnidad.HasValue ?
                new ObjectParameter("IdUnidad", idUnidad) :
                new ObjectParameter("IdUnidad", typeof(int));
    
            var factorCantidadParameter = factorCantidad.HasValue ?
                new ObjectParameter("FactorCantidad", factorCantidad) :
                new ObjectParameter("FactorCantidad", typeof(decimal));
    
            var factorMovimParameter = factorMovim.HasValue ?
                new ObjectParameter("FactorMovim", factorMovim) :
                new ObjectParameter("FactorMovim", typeof(int));
    
            var notaMovParameter = notaMov != null ?
                new ObjectParameter("NotaMov", notaMov) :
                new ObjectParameter("NotaMov", typeof(string));
    
            var idBodegaTrasParameter = idBodegaTras.HasValue ?
                new ObjectParameter("IdBodegaTras", idBodegaTras) :
                new ObjectParameter("IdBodegaTras", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));
    
            var idServicioParameter = idServicio.HasValue ?
                new ObjectParameter("IdServicio", idServicio) :
                new ObjectParameter("IdServicio", typeof(int));
    
            var cantidadSerParameter = cantidadSer.HasValue ?
                new ObjectParameter("CantidadSer", cantidadSer) :
                new ObjectParameter("CantidadSer", typeof(decimal));
    
            var factorCantidad1Parameter = factorCantidad1.HasValue ?
                new ObjectParameter("FactorCantidad1", factorCantidad1) :
                new ObjectParameter("FactorCantidad1", typeof(decimal));
    
            var factorCantidad2Parameter = factorCantidad2.HasValue ?
                new ObjectParameter("FactorCantidad2", factorCantidad2) :
                new ObjectParameter("FactorCantidad2", typeof(decimal));
    
            var valorUnitParameter = valorUnit.HasValue ?
                new ObjectParameter("ValorUnit", valorUnit) :
                new ObjectParameter("ValorUnit", typeof(decimal));
    
            // A null esVisible produces a bool-typed parameter with no value. That is distinct
            // from passing false.
            var esVisibleParameter = esVisible.HasValue ?
                new ObjectParameter("EsVisible", esVisible) :
                new ObjectParameter("EsVisible", typeof(bool));

            // DbContext does not expose ExecuteFunction, so the context is cast to
            // IObjectContextAdapter to reach the ObjectContext underneath. Each parameter name
            // built above must match the parameter names of this function import in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CrucesDocumentosInsertar", idEncabBasadoParameter, idMonedaParameter, fechaParameter, fechaVenceParameter, idDocumentoParameter, idCliente1Parameter, idCliente2Parameter, idClienteVendParameter, idEncabParameter, notaParameter, idEncabMovParameter, sumCantidadParameter, idUnidadParameter, factorCantidadParameter, factorMovimParameter, notaMovParameter, idBodegaTrasParameter, infoUsuarioParameter, idServicioParameter, cantidadSerParameter, factorCantidad1Parameter, factorCantidad2Parameter, valorUnitParameter, esVisibleParameter, exito, idEncabNuevo, idMovNuevo);
        }
    
        /// <summary>
        /// Runs the GetArqueoCaja function import and returns its rows as
        /// GetArqueoCajaParent_Result objects. All six filters are plain strings and are forwarded
        /// without any parsing or validation.
        /// </summary>
        public virtual ObjectResult<GetArqueoCajaParent_Result> GetArqueoCaja(string idDocumentos, string fechaIni, string fechaFin, string idEmpresas, string idSucursales, string idBodegas)
        {
            // The plural-named filters are each sent as a single string. Any splitting or
            // interpretation of their contents happens outside this method.
            var idDocumentosParameter = idDocumentos != null ?
                new ObjectParameter("IdDocumentos", idDocumentos) :
                new ObjectParameter("IdDocumentos", typeof(string));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));
    
            var idSucursalesParameter = idSucursales != null ?
                new ObjectParameter("IdSucursales", idSucursales) :
                new ObjectParameter("IdSucursales", typeof(string));
    
            var idBodegasParameter = idBodegas != null ?
                new ObjectParameter("IdBodegas", idBodegas) :
                new ObjectParameter("IdBodegas", typeof(string));

            // The returned ObjectResult reads from the open data reader as it is enumerated. It
            // can be enumerated only once, and it must be consumed while this context is still
            // alive.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetArqueoCajaParent_Result>("GetArqueoCaja", idDocumentosParameter, fechaIniParameter, fechaFinParameter, idEmpresasParameter, idSucursalesParameter, idBodegasParameter);
        }
    
        /// <summary>
        /// Runs NominaElectronicaInsertarEmpleados for one idEmpresa, a date range given as strings
        /// and an idNomina. The procedure's status comes back through the caller-created exito
        /// parameter, and the method also returns the integer from ExecuteFunction.
        /// </summary>
        public virtual int NominaElectronicaInsertarEmpleados(Nullable<int> idEmpresa, string fechaIni, string fechaFin, Nullable<int> idNomina, ObjectParameter exito)
        {
            // When idEmpresa is null, an int-typed parameter with no value is sent rather than
            // being left out. This keeps the function import's parameter list complete.
            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("IdEmpresa", idEmpresa) :
                new ObjectParameter("IdEmpresa", typeof(int));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            var idNominaParameter = idNomina.HasValue ?
                new ObjectParameter("IdNomina", idNomina) :
                new ObjectParameter("IdNomina", typeof(int));

            // The exito parameter is passed as-is, so its name and type must be set by the caller
            // to match the function import. Its Value is only meaningful after this call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("NominaElectronicaInsertarEmpleados", idEmpresaParameter, fechaIniParameter, fechaFinParameter, idNominaParameter, exito);
        }
    
        /// <summary>
        /// Runs GetPagoSeguridadSocial for one idEmpresa, a string date range and an optional
        /// idCentroCosto, and returns the rows as GetPagoSeguridadSocial_Result objects.
        /// </summary>
        public virtual ObjectResult<GetPagoSeguridadSocial_Result> GetPagoSeguridadSocial(Nullable<int> idEmpresa, string fechaIni, string fechaFin, Nullable<int> idCentroCosto)
        {
            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("IdEmpresa", idEmpresa) :
                new ObjectParameter("IdEmpresa", typeof(int));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            // A null idCentroCosto is forwarded as an int-typed parameter with no value. The
            // method itself does not substitute a default.
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("IdCentroCosto", idCentroCosto) :
                new ObjectParameter("IdCentroCosto", typeof(int));

            // Like GetArqueoCaja, this returns a forward-only result that can be enumerated only
            // once. Callers that need to read the rows twice or after the context is disposed
            // should copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPagoSeguridadSocial_Result>("GetPagoSeguridadSocial", idEmpresaParameter, fechaIniParameter, fechaFinParameter, idCentroCostoParameter);
        }
    }
}
