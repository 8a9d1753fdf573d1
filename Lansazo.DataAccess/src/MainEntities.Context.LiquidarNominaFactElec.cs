/*
 * Hooks entity materialization so that every loaded entity implementing IObjectWithEstate starts
 * with a local state of Unchanged, and wraps stored functions of the model behind typed methods on
 * the DbContext. Each wrapper turns each nullable argument into a named ObjectParameter, carrying
 * the value when one is given and only a CLR type when it is absent, so the function still
 * receives a typed null. Output parameters such as exito, idEncabNuevo and mensajeError are
 * created by the caller and passed straight through; after the call, their Value holds what the
 * function wrote. Every call goes through the ObjectContext behind this DbContext.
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
        /// Subscribes a single handler to ObjectMaterialized, which fires once a query row has been
        /// turned into an entity object; entities that do not implement IObjectWithEstate pass
        /// through untouched.
        /// </summary>
        partial void Constructor(ObjectContext objectContext)
        {
            objectContext.ObjectMaterialized += (sender, args) => {
                var entity = args.Entity as IObjectWithEstate;
                if (entity != null)
                {
                    // The tracker's current OnLoadingFromDatabase flag is saved here so it can be
                    // restored afterwards, rather than being reset to false.
                    var tracker = entity.EntityWrapperWithEstate();
                    var onLoadingFromDatabase = tracker.OnLoadingFromDatabase;
                    try
                    {
                        // The flag is raised only while EstateInternal is assigned, so the tracker
                        // can see that the state change comes from a load and not from an edit.
                        tracker.OnLoadingFromDatabase = true;
                        // Whatever the tracker held before, a freshly loaded entity is marked
                        // Unchanged.
                        tracker.EstateInternal = EntityStateLocal.Unchanged;
                    }
                    finally
                    {
                        // Restoring in finally returns the flag to its saved value even if the
                        // state assignment throws, and a load that was already flagged stays
                        // flagged.
                        tracker.OnLoadingFromDatabase = onLoadingFromDatabase;
                    }
                }                
            };
        }


        /// <summary>
        /// Sends 22 input parameters to GetLiquidarNomina in this order, followed by exito and
        /// idEncabNuevo as output parameters; the caller builds both of those with names and types
        /// that match the function, and reads their Value once this returns.
        /// </summary>
        public virtual int GetLiquidarNomina(Nullable<int> idMoneda, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, Nullable<int> idEmpresa, Nullable<int> numDocumento, Nullable<int> idCliente1, Nullable<bool> esAnulado, Nullable<bool> esBloqueado, Nullable<bool> esRevisado, Nullable<bool> esImpreso, string infoUsuario, Nullable<decimal> cantidad, Nullable<int> idEncab, string idEmpleado, Nullable<decimal> valorBase, Nullable<decimal> auxTransport, string diasLiquidados, Nullable<bool> esFondoSolid, Nullable<bool> esAuxTransportDed, Nullable<bool> esHorasExtas, Nullable<bool> esNew, ObjectParameter exito, ObjectParameter idEncabNuevo)
        {

            // For example, idMoneda = 3 yields ObjectParameter("IdMoneda", 3), while null yields
            // ObjectParameter("IdMoneda", typeof(int)), whose value is null; either way the
            // parameter still carries an int type.
            var idMonedaParameter = idMoneda.HasValue ?
                new ObjectParameter("IdMoneda", idMoneda) :
                new ObjectParameter("IdMoneda", typeof(int));


            // The date parameters follow the same rule, so a missing Fecha reaches the function as
            // a null DateTime rather than being left out.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));


            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));


            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));


            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("IdEmpresa", idEmpresa) :
                new ObjectParameter("IdEmpresa", typeof(int));


            var numDocumentoParameter = numDocumento.HasValue ?
                new ObjectParameter("NumDocumento", numDocumento) :
                new ObjectParameter("NumDocumento", typeof(int));


            var idCliente1Parameter = idCliente1.HasValue ?
                new ObjectParameter("IdCliente1", idCliente1) :
                new ObjectParameter("IdCliente1", typeof(int));


            var esAnuladoParameter = esAnulado.HasValue ?
                new ObjectParameter("EsAnulado", esAnulado) :
                new ObjectParameter("EsAnulado", typeof(bool));


            var esBloqueadoParameter = esBloqueado.HasValue ?
                new ObjectParameter("EsBloqueado", esBloqueado) :
                new ObjectParameter("EsBloqueado", typeof(bool));


            var esRevisadoParameter = esRevisado.HasValue ?
                new ObjectParameter("EsRevisado", esRevisado) :
                new ObjectParameter("EsRevisado", typeof(bool));


            var esImpresoParameter = esImpreso.HasValue ?
                new ObjectParameter("EsImpreso", esImpreso) :
                new ObjectParameter("EsImpreso", typeof(bool));


            // Strings are checked against null instead of HasValue, so an empty string is sent as
            // a value, not as null.
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));


            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(decimal));


            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));


            // IdEmpleado is a string parameter, unlike the int identifiers above.
            var idEmpleadoParameter = idEmpleado != null ?
                new ObjectParameter("IdEmpleado", idEmpleado) :
                new ObjectParameter("IdEmpleado", typeof(string));


            var valorBaseParameter = valorBase.HasValue ?
                new ObjectParameter("ValorBase", valorBase) :
                new ObjectParameter("ValorBase", typeof(decimal));


            var auxTransportParameter = auxTransport.HasValue ?
                new ObjectParameter("AuxTransport", auxTransport) :
                new ObjectParameter("AuxTransport", typeof(decimal));


            // DiasLiquidados is likewise passed as a string, not a number; its text goes to the
            // function as given.
            var diasLiquidadosParameter = diasLiquidados != null ?
                new ObjectParameter("DiasLiquidados", diasLiquidados) :
                new ObjectParameter("DiasLiquidados", typeof(string));


            var esFondoSolidParameter = esFondoSolid.HasValue ?
                new ObjectParameter("EsFondoSolid", esFondoSolid) :
                new ObjectParameter("EsFondoSolid", typeof(bool));


            var esAuxTransportDedParameter = esAuxTransportDed.HasValue ?
                new ObjectParameter("EsAuxTransportDed", esAuxTransportDed) :
                new ObjectParameter("EsAuxTransportDed", typeof(bool));


            var esHorasExtasParameter = esHorasExtas.HasValue ?
                new ObjectParameter("EsHorasExtas", esHorasExtas) :
                new ObjectParameter("EsHorasExtas", typeof(bool));


            var esNewParameter = esNew.HasValue ?
                new ObjectParameter("EsNew", esNew) :
                new ObjectParameter("EsNew", typeof(bool));

            // The name "GetLiquidarNomina" and every parameter name must match the model's
            // function import, or the call fails at run time; the int returned is
            // ExecuteFunction's count of affected rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetLiquidarNomina", idMonedaParameter, fechaParameter, fechaIniParameter, fechaFinParameter, idEmpresaParameter, numDocumentoParameter, idCliente1Parameter, esAnuladoParameter, esBloqueadoParameter, esRevisadoParameter, esImpresoParameter, infoUsuarioParameter, cantidadParameter, idEncabParameter, idEmpleadoParameter, valorBaseParameter, auxTransportParameter, diasLiquidadosParameter, esFondoSolidParameter, esAuxTransportDedParameter, esHorasExtasParameter, esNewParameter, exito, idEncabNuevo);
        }


        /// <summary>
        /// Builds lower-case parameter names (fechaIni, fechaFin, idContrato, diasNomina), unlike
        /// the wrapper above, because they must match this function's own import; the rows come
        /// back as GetCalcularDiasLiquidados_Result objects.
        /// </summary>
        public virtual ObjectResult<GetCalcularDiasLiquidados_Result> GetCalcularDiasLiquidados(Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string idContrato, Nullable<decimal> diasNomina)
        {

            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(System.DateTime));


            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));


            var idContratoParameter = idContrato != null ?
                new ObjectParameter("idContrato", idContrato) :
                new ObjectParameter("idContrato", typeof(string));


            var diasNominaParameter = diasNomina.HasValue ?
                new ObjectParameter("diasNomina", diasNomina) :
                new ObjectParameter("diasNomina", typeof(decimal));

            // The returned ObjectResult streams rows from the reader and can be enumerated only
            // once, so callers that need the rows twice should copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCalcularDiasLiquidados_Result>("GetCalcularDiasLiquidados", fechaIniParameter, fechaFinParameter, idContratoParameter, diasNominaParameter);
        }


        /// <summary>
        /// Takes a single IdEncab, which may be null, and returns the rows GetMovimientosFactElec
        /// produces as GetMovimientosFactElec_Result objects, read once by enumeration.
        /// </summary>
        public virtual ObjectResult<GetMovimientosFactElec_Result> GetMovimientosFactElec(Nullable<int> idEncab)
        {

            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetMovimientosFactElec_Result>("GetMovimientosFactElec", idEncabParameter);
        }


        /// <summary>
        /// Passes idDetalle in lower case, as this function's import names it, and returns rows of
        /// GetNominaElectronica_LansazoOne_Result.
        /// </summary>
        public virtual ObjectResult<GetNominaElectronica_LansazoOne_Result> GetNominaElectronica_LansazoOne(Nullable<int> idDetalle)
        {

            var idDetalleParameter = idDetalle.HasValue ?
                new ObjectParameter("idDetalle", idDetalle) :
                new ObjectParameter("idDetalle", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNominaElectronica_LansazoOne_Result>("GetNominaElectronica_LansazoOne", idDetalleParameter);
        }


        /// <summary>
        /// Sends five inputs and then three caller-made output parameters, idEncabNew, exito and
        /// mensajeError, in that order; all three must be created before the call, and are read
        /// after it.
        /// </summary>
        public virtual int GenerarDocumentos(Nullable<int> idDoc, Nullable<int> tipoImplementacion, string prefijoSelec, Nullable<int> idFormaPagoSelec, Nullable<int> idCentroCostoSelec, ObjectParameter idEncabNew, ObjectParameter exito, ObjectParameter mensajeError)
        {

            var idDocParameter = idDoc.HasValue ?
                new ObjectParameter("IdDoc", idDoc) :
                new ObjectParameter("IdDoc", typeof(int));


            var tipoImplementacionParameter = tipoImplementacion.HasValue ?
                new ObjectParameter("TipoImplementacion", tipoImplementacion) :
                new ObjectParameter("TipoImplementacion", typeof(int));


            // A null PrefijoSelec is sent as a typed null string; an empty prefix is sent as a
            // value.
            var prefijoSelecParameter = prefijoSelec != null ?
                new ObjectParameter("PrefijoSelec", prefijoSelec) :
                new ObjectParameter("PrefijoSelec", typeof(string));


            var idFormaPagoSelecParameter = idFormaPagoSelec.HasValue ?
                new ObjectParameter("IdFormaPagoSelec", idFormaPagoSelec) :
                new ObjectParameter("IdFormaPagoSelec", typeof(int));


            var idCentroCostoSelecParameter = idCentroCostoSelec.HasValue ?
                new ObjectParameter("IdCentroCostoSelec", idCentroCostoSelec) :
                new ObjectParameter("IdCentroCostoSelec", typeof(int));

            // Output parameters are passed as given; the function fills their Value, and the int
            // returned is the affected-row count reported by ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarDocumentos", idDocParameter, tipoImplementacionParameter, prefijoSelecParameter, idFormaPagoSelecParameter, idCentroCostoSelecParameter, idEncabNew, exito, mensajeError);
        }


        /// <summary>
        /// Sends IdDoc, with exito and mensajeError as output parameters that the caller creates
        /// and reads afterwards.
        /// </summary>
        public virtual int GenerarEquivalencia(Nullable<int> idDoc, ObjectParameter exito, ObjectParameter mensajeError)
        {

            var idDocParameter = idDoc.HasValue ?
                new ObjectParameter("IdDoc", idDoc) :
                new ObjectParameter("IdDoc", typeof(int));

            // As with GenerarDocumentos, the function's results come back through the two output
            // parameters; the return value is only the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarEquivalencia", idDocParameter, exito, mensajeError);
        }

    }

}
