/*
 * Wraps database function imports as typed methods on the MainEntities context, so callers can run
 * them with ordinary C# arguments. Each method turns its arguments into ObjectParameter instances:
 * a parameter carrying the value when the argument is present, or one carrying only a type when it
 * is null. It then hands them to the ObjectContext reached through IObjectContextAdapter. Methods
 * returning int run a command, and any output comes back through ObjectParameter arguments the
 * caller supplies. Methods returning ObjectResult yield rows mapped to a result type, and no state
 * is shared between calls beyond the context itself.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace Lansazo.DataAccess
{
    public partial class MainEntities : DbContext
    {

        /// <summary>
        /// Runs the CalcularDiferenciaCambio import with ten built input parameters plus exito,
        /// which the caller must create beforehand and read after the call returns. The method
        /// neither creates, names nor inspects exito, and the int it returns is whatever
        /// ExecuteFunction reports, not the content of exito.
        /// </summary>
        public virtual int CalcularDiferenciaCambio(Nullable<int> idEncab, string idAbonaDocs, Nullable<int> idContraCuentaCambioGan, Nullable<int> idContraCuentaCambioPer, string idEmpresas, string documentos, Nullable<int> idCliente, string fechaIni, string fechaFin, string infoUsuario, ObjectParameter exito)
        {

            // A null idEncab still yields a parameter, typed as int with no value, so the import
            // receives a typed null instead of the argument being dropped. For example, idEncab =
            // 7 sends 7, while idEncab = null sends an empty int parameter; every parameter below
            // follows this rule.
            var idEncabParameter = idEncab.HasValue ?

                new ObjectParameter("idEncab", idEncab) :

                new ObjectParameter("idEncab", typeof(int));


            // For strings only null counts as missing, so an empty string is sent as a real value
            // rather than as a typed null.
            var idAbonaDocsParameter = idAbonaDocs != null ?

                new ObjectParameter("idAbonaDocs", idAbonaDocs) :

                new ObjectParameter("idAbonaDocs", typeof(string));


            var idContraCuentaCambioGanParameter = idContraCuentaCambioGan.HasValue ?

                new ObjectParameter("idContraCuentaCambioGan", idContraCuentaCambioGan) :

                new ObjectParameter("idContraCuentaCambioGan", typeof(int));


            var idContraCuentaCambioPerParameter = idContraCuentaCambioPer.HasValue ?

                new ObjectParameter("idContraCuentaCambioPer", idContraCuentaCambioPer) :

                new ObjectParameter("idContraCuentaCambioPer", typeof(int));


            var idEmpresasParameter = idEmpresas != null ?

                new ObjectParameter("idEmpresas", idEmpresas) :

                new ObjectParameter("idEmpresas", typeof(string));


            // The ObjectParameter names, not the C# argument names, are what reach the import, so
            // capitalised names such as "Documentos" keep their spelling however the arguments are
            // named.
            var documentosParameter = documentos != null ?

                new ObjectParameter("Documentos", documentos) :

                new ObjectParameter("Documentos", typeof(string));


            var idClienteParameter = idCliente.HasValue ?

                new ObjectParameter("idCliente", idCliente) :

                new ObjectParameter("idCliente", typeof(int));


            // Dates travel as plain strings that nothing here parses or checks, so their format is
            // whatever the caller passes.
            var fechaIniParameter = fechaIni != null ?

                new ObjectParameter("FechaIni", fechaIni) :

                new ObjectParameter("FechaIni", typeof(string));


            var fechaFinParameter = fechaFin != null ?

                new ObjectParameter("FechaFin", fechaFin) :

                new ObjectParameter("FechaFin", typeof(string));


            var infoUsuarioParameter = infoUsuario != null ?

                new ObjectParameter("InfoUsuario", infoUsuario) :

                new ObjectParameter("InfoUsuario", typeof(string));


            // The parameters follow the signature's order, with exito passed through untouched
            // after the ten built ones.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CalcularDiferenciaCambio", idEncabParameter, idAbonaDocsParameter, idContraCuentaCambioGanParameter, idContraCuentaCambioPerParameter, idEmpresasParameter, documentosParameter, idClienteParameter, fechaIniParameter, fechaFinParameter, infoUsuarioParameter, exito);

        }

        /// <summary>
        /// Returns the rows of the GetListaPrecioPorInventario import as
        /// GetListaPrecioPorInventario_Result. The ObjectResult reads from the database as it is
        /// enumerated and can be enumerated only once, so callers needing the rows twice must copy
        /// them into a list first.
        /// </summary>
        public virtual ObjectResult<GetListaPrecioPorInventario_Result> GetListaPrecioPorInventario(Nullable<int> idInventario)
        {

            var idInventarioParameter = idInventario.HasValue ?

                new ObjectParameter("idInventario", idInventario) :

                new ObjectParameter("idInventario", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetListaPrecioPorInventario_Result>("GetListaPrecioPorInventario", idInventarioParameter);
        }

        /// <summary>
        /// The signature takes fechaFin before fechaIni, unlike most methods here. A caller using
        /// positional arguments who swaps them sends each date under the other parameter name.
        /// </summary>
        public virtual ObjectResult<GetCostoPromedioDet_Result> GetCostoPromedioDet(string fechaFin, string fechaIni, Nullable<int> idInventario)
        {

            var fechaFinParameter = fechaFin != null ?

                new ObjectParameter("FechaFin", fechaFin) :

                new ObjectParameter("FechaFin", typeof(string));


            var fechaIniParameter = fechaIni != null ?

                new ObjectParameter("FechaIni", fechaIni) :

                new ObjectParameter("FechaIni", typeof(string));


            var idInventarioParameter = idInventario.HasValue ?

                new ObjectParameter("idInventario", idInventario) :

                new ObjectParameter("idInventario", typeof(int));


            // FechaFin is listed first here, matching the signature; the same single-enumeration
            // rule for ObjectResult applies.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCostoPromedioDet_Result>("GetCostoPromedioDet", fechaFinParameter, fechaIniParameter, idInventarioParameter);
        }

        /// <summary>
        /// Returns rows of GetDocsSinCruzar filtered by four optional inputs; a null in any of them
        /// becomes a typed empty parameter.
        /// </summary>
        public virtual ObjectResult<GetDocsSinCruzar_Result> GetDocsSinCruzar(string idDocumentos, Nullable<int> numDocumento, string fechaFin, Nullable<bool> esCruzado)
        {

            var idDocumentosParameter = idDocumentos != null ?

                new ObjectParameter("idDocumentos", idDocumentos) :

                new ObjectParameter("idDocumentos", typeof(string));


            var numDocumentoParameter = numDocumento.HasValue ?

                new ObjectParameter("NumDocumento", numDocumento) :

                new ObjectParameter("NumDocumento", typeof(int));


            var fechaFinParameter = fechaFin != null ?

                new ObjectParameter("FechaFin", fechaFin) :

                new ObjectParameter("FechaFin", typeof(string));


            // With a nullable bool, null and false are different inputs: null sends an empty
            // bool-typed parameter, while false sends the value false.
            var esCruzadoParameter = esCruzado.HasValue ?

                new ObjectParameter("EsCruzado", esCruzado) :

                new ObjectParameter("EsCruzado", typeof(bool));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDocsSinCruzar_Result>("GetDocsSinCruzar", idDocumentosParameter, numDocumentoParameter, fechaFinParameter, esCruzadoParameter);
        }

        /// <summary>
        /// Takes no inputs at all, so the only parameter is the caller's exito output. The call
        /// runs immediately, and exito can be read as soon as the method returns.
        /// </summary>
        public virtual int EmailRecursosDeleteAll(ObjectParameter exito)
        {

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("EmailRecursosDeleteAll", exito);

        }

        /// <summary>
        /// Sends one idTarea together with idClientes as a single string value, which is not split
        /// or validated here.
        /// </summary>
        public virtual int CitasClientesUpdate(Nullable<int> idTarea, string idClientes, ObjectParameter exito)
        {

            var idTareaParameter = idTarea.HasValue ?

                new ObjectParameter("idTarea", idTarea) :

                new ObjectParameter("idTarea", typeof(int));


            var idClientesParameter = idClientes != null ?

                new ObjectParameter("idClientes", idClientes) :

                new ObjectParameter("idClientes", typeof(string));


            // The two built parameters precede exito, keeping the same output-last layout as the
            // other command methods.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CitasClientesUpdate", idTareaParameter, idClientesParameter, exito);

        }

        /// <summary>
        /// Both filters are optional; either can be null, in which case an empty int-typed
        /// parameter is sent in its place.
        /// </summary>
        public virtual ObjectResult<GetTareasCitas_Result> GetTareasCitas(Nullable<int> idCliente, Nullable<int> idEjecutor)
        {

            var idClienteParameter = idCliente.HasValue ?

                new ObjectParameter("idCliente", idCliente) :

                new ObjectParameter("idCliente", typeof(int));


            var idEjecutorParameter = idEjecutor.HasValue ?

                new ObjectParameter("idEjecutor", idEjecutor) :

                new ObjectParameter("idEjecutor", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetTareasCitas_Result>("GetTareasCitas", idClienteParameter, idEjecutorParameter);
        }

        /// <summary>
        /// Follows the command pattern with two optional int inputs and the caller-owned exito
        /// output.
        /// </summary>
        public virtual int CalcularRutasProduccionMov(Nullable<int> idEncabMov, Nullable<int> idInventario, ObjectParameter exito)
        {

            var idEncabMovParameter = idEncabMov.HasValue ?

                new ObjectParameter("idEncabMov", idEncabMov) :

                new ObjectParameter("idEncabMov", typeof(int));


            var idInventarioParameter = idInventario.HasValue ?

                new ObjectParameter("idInventario", idInventario) :

                new ObjectParameter("idInventario", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CalcularRutasProduccionMov", idEncabMovParameter, idInventarioParameter, exito);

        }

        /// <summary>
        /// The only method here with two caller-owned outputs, valor and valorText, which are
        /// passed last and in that order after the ten inputs. The caller reads both from its own
        /// ObjectParameter objects once the call returns.
        /// </summary>
        public virtual int GenerarImptos(Nullable<int> idReglon, string fechaFin, string fechaIni, string empresa, string funcion, string version, string idCliExc, string idCiudad, Nullable<int> idCliente, Nullable<int> idEmpresa, ObjectParameter valor, ObjectParameter valorText)
        {

            var idReglonParameter = idReglon.HasValue ?

                new ObjectParameter("idReglon", idReglon) :

                new ObjectParameter("idReglon", typeof(int));


            var fechaFinParameter = fechaFin != null ?

                new ObjectParameter("FechaFin", fechaFin) :

                new ObjectParameter("FechaFin", typeof(string));


            var fechaIniParameter = fechaIni != null ?

                new ObjectParameter("FechaIni", fechaIni) :

                new ObjectParameter("FechaIni", typeof(string));


            var empresaParameter = empresa != null ?

                new ObjectParameter("Empresa", empresa) :

                new ObjectParameter("Empresa", typeof(string));


            var funcionParameter = funcion != null ?

                new ObjectParameter("Funcion", funcion) :

                new ObjectParameter("Funcion", typeof(string));


            var versionParameter = version != null ?

                new ObjectParameter("Version", version) :

                new ObjectParameter("Version", typeof(string));


            var idCliExcParameter = idCliExc != null ?

                new ObjectParameter("idCliExc", idCliExc) :

                new ObjectParameter("idCliExc", typeof(string));


            // IdCiudad is sent as a string while idCliente and idEmpresa are ints, so a null city
            // produces a string-typed empty parameter rather than an int one.
            var idCiudadParameter = idCiudad != null ?

                new ObjectParameter("IdCiudad", idCiudad) :

                new ObjectParameter("IdCiudad", typeof(string));


            var idClienteParameter = idCliente.HasValue ?

                new ObjectParameter("idCliente", idCliente) :

                new ObjectParameter("idCliente", typeof(int));


            var idEmpresaParameter = idEmpresa.HasValue ?

                new ObjectParameter("idEmpresa", idEmpresa) :

                new ObjectParameter("idEmpresa", typeof(int));


            // Outputs come after every input, and swapping valor and valorText at the call site
            // would swap the objects the caller later reads.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarImptos", idReglonParameter, fechaFinParameter, fechaIniParameter, empresaParameter, funcionParameter, versionParameter, idCliExcParameter, idCiudadParameter, idClienteParameter, idEmpresaParameter, valor, valorText);

        }

        /// <summary>
        /// Has the most filters of any query here, nine optional ones, and returns
        /// GetCarteraMovimientos_Result rows that can be enumerated only once. Only an end date is
        /// passed; no start date is part of this import's inputs.
        /// </summary>
        public virtual ObjectResult<GetCarteraMovimientos_Result> GetCarteraMovimientos(string fechaFin, Nullable<int> idCliente, string cuentaIni, string cuentaFin, string idCuentaTipos, string idEmpresas, Nullable<int> idSucursal, Nullable<int> idCentroCosto, Nullable<int> idDir)
        {

            var fechaFinParameter = fechaFin != null ?

                new ObjectParameter("FechaFin", fechaFin) :

                new ObjectParameter("FechaFin", typeof(string));


            var idClienteParameter = idCliente.HasValue ?

                new ObjectParameter("idCliente", idCliente) :

                new ObjectParameter("idCliente", typeof(int));


            // CuentaIni and CuentaFin are strings sent as given, and nothing here checks that one
            // comes before the other.
            var cuentaIniParameter = cuentaIni != null ?

                new ObjectParameter("CuentaIni", cuentaIni) :

                new ObjectParameter("CuentaIni", typeof(string));


            var cuentaFinParameter = cuentaFin != null ?

                new ObjectParameter("CuentaFin", cuentaFin) :

                new ObjectParameter("CuentaFin", typeof(string));


            // IdCuentaTipos and idEmpresas are each a single string value, and an empty string is
            // sent as-is rather than as null.
            var idCuentaTiposParameter = idCuentaTipos != null ?

                new ObjectParameter("IdCuentaTipos", idCuentaTipos) :

                new ObjectParameter("IdCuentaTipos", typeof(string));


            var idEmpresasParameter = idEmpresas != null ?

                new ObjectParameter("idEmpresas", idEmpresas) :

                new ObjectParameter("idEmpresas", typeof(string));


            var idSucursalParameter = idSucursal.HasValue ?

                new ObjectParameter("idSucursal", idSucursal) :

                new ObjectParameter("idSucursal", typeof(int));


            var idCentroCostoParameter = idCentroCosto.HasValue ?

                new ObjectParameter("idCentroCosto", idCentroCosto) :

                new ObjectParameter("idCentroCosto", typeof(int));


            var idDirParameter = idDir.HasValue ?

                new ObjectParameter("idDir", idDir) :

                new ObjectParameter("idDir", typeof(int));


            // The nine parameters follow the signature's order, and the query runs when the
            // returned ObjectResult is first enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCarteraMovimientos_Result>("GetCarteraMovimientos", fechaFinParameter, idClienteParameter, cuentaIniParameter, cuentaFinParameter, idCuentaTiposParameter, idEmpresasParameter, idSucursalParameter, idCentroCostoParameter, idDirParameter);
        }
    }

}
