/*
 * Gives the MainEntities context typed wrappers that run database routines through the underlying
 * ObjectContext. Each method turns its arguments into ObjectParameter objects and hands them, with
 * a routine name, to ExecuteFunction. Methods without a result type return the int that
 * ExecuteFunction reports and pass back values through caller-supplied ObjectParameter outputs
 * such as exito or saldo. Methods with a result type return an ObjectResult of a generated row
 * class instead. The methods share no state beyond the context itself and need no order between
 * them.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    
    public partial class MainEntities : DbContext
    {
    
        /// <summary>
        /// The caller builds exito, reads exito.Value after the call returns, and passes it as the
        /// second argument here, unlike most other methods in this class, which take it last. For
        /// example ContabilizarDoc(42, exito, null) sends IdEncab as 42 and infoUsuario as a typed
        /// null.
        /// </summary>
        public virtual int ContabilizarDoc(Nullable<int> idEncab, ObjectParameter exito, string infoUsuario)
        {
            // A null idEncab still yields a parameter, built from typeof(int) with no value, so
            // the routine always receives IdEncab, as a database NULL. The name given here must
            // match the parameter name of the function import.
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            // A null string falls to the typed-null branch. An empty string is not null and is
            // sent as given.
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            // The order in this list follows the method signature, with exito between the two
            // input parameters. Any value the routine writes to exito is available on the caller's
            // object once this call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("contabilizarDoc", idEncabParameter, exito, infoUsuarioParameter);
        }
    
        /// <summary>
        /// Both identifiers arrive as strings, so any parsing or splitting of idEncabContRela
        /// happens in the routine, not here.
        /// </summary>
        public virtual int ContabilizarForzarElim(string idEncabContRela, string infoUsuario, ObjectParameter exito)
        {
            var idEncabContRelaParameter = idEncabContRela != null ?
                new ObjectParameter("idEncabContRela", idEncabContRela) :
                new ObjectParameter("idEncabContRela", typeof(string));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            // exito is passed through untouched. The method never sets its value or direction, so
            // the caller must configure it before calling.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("contabilizarForzarElim", idEncabContRelaParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// Same shape as ContabilizarDoc, but exito comes last, so callers switching between the
        /// two cannot reuse argument positions.
        /// </summary>
        public virtual int ContabilizarNomina(Nullable<int> idEncab, string infoUsuario, ObjectParameter exito)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            // The returned int is whatever ExecuteFunction reports for the routine, not the value
            // of exito.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("contabilizarNomina", idEncabParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// Returns rows typed as GetNominaHorasExtra_Result. An ObjectResult can be enumerated only
        /// once, so callers that need the rows twice must copy them first, for example with ToList.
        /// </summary>
        public virtual ObjectResult<GetNominaHorasExtra_Result> GetNominaHorasExtra(Nullable<int> idEncab, Nullable<int> idCliente)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            // idCliente is optional in the same way as idEncab: null becomes a typed int parameter
            // with no value.
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            // The generic overload materializes each returned row into GetNominaHorasExtra_Result,
            // so the routine's result columns must line up with that class's properties.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNominaHorasExtra_Result>("GetNominaHorasExtra", idEncabParameter, idClienteParameter);
        }
    
        /// <summary>
        /// All three filters travel as strings. No date parsing or validation happens in this
        /// method, and a null for any of them reaches the routine as NULL.
        /// </summary>
        public virtual ObjectResult<GetConsecutivosFaltantes_Result> GetConsecutivosFaltantes(string fechaIni, string fechaFin, string idEmpresas)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            // The parameters are built in the same order as the signature. Only the function
            // import name and parameter names tie this call to the database routine.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetConsecutivosFaltantes_Result>("GetConsecutivosFaltantes", fechaIniParameter, fechaFinParameter, idEmpresasParameter);
        }
    
        /// <summary>
        /// Nine optional inputs, each mapped independently. A null nullable value becomes a typed
        /// NULL of bool, int or short, so leaving out a flag sends NULL, not false.
        /// </summary>
        public virtual ObjectResult<GetEstadoResultadosPorCentroCosto_Result> GetEstadoResultadosPorCentroCosto(string fechaIni, string fechaFin, Nullable<bool> detallar, string idEmpresas, string idDocsExc, Nullable<int> idCentroCosto, Nullable<short> porMeses, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            // The bool? is boxed as bool when present. When absent, typeof(bool) keeps the
            // parameter type known even though its value is null.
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
    
            // porMeses is declared short in the signature, so the typed-null case uses
            // typeof(short) to keep the same parameter type as a supplied value.
            var porMesesParameter = porMeses.HasValue ?
                new ObjectParameter("porMeses", porMeses) :
                new ObjectParameter("porMeses", typeof(short));
    
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("esNotGAAP", esNotGAAP) :
                new ObjectParameter("esNotGAAP", typeof(bool));
    
            var esIFRSParameter = esIFRS.HasValue ?
                new ObjectParameter("esIFRS", esIFRS) :
                new ObjectParameter("esIFRS", typeof(bool));
    
            // The nine parameters are listed in signature order. Reordering or dropping one here
            // changes what the routine receives, since the wrapper adds no defaults of its own.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEstadoResultadosPorCentroCosto_Result>("GetEstadoResultadosPorCentroCosto", fechaIniParameter, fechaFinParameter, detallarParameter, idEmpresasParameter, idDocsExcParameter, idCentroCostoParameter, porMesesParameter, esNotGAAPParameter, esIFRSParameter);
        }
    
        /// <summary>
        /// Takes only fechaFin, with no start date, and has no porMeses argument. Otherwise it
        /// follows the same null-to-typed-NULL rule as GetEstadoResultadosPorCentroCosto.
        /// </summary>
        public virtual ObjectResult<GetBalanceGeneralPorCentroCosto_Result> GetBalanceGeneralPorCentroCosto(string fechaFin, Nullable<bool> detallar, string idEmpresas, string idDocsExc, Nullable<int> idCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS)
        {
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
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
    
            var esIFRSParameter = esIFRS.HasValue ?
                new ObjectParameter("esIFRS", esIFRS) :
                new ObjectParameter("esIFRS", typeof(bool));
    
            // Rows come back as GetBalanceGeneralPorCentroCosto_Result and, like every
            // ObjectResult here, can be read only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBalanceGeneralPorCentroCosto_Result>("GetBalanceGeneralPorCentroCosto", fechaFinParameter, detallarParameter, idEmpresasParameter, idDocsExcParameter, idCentroCostoParameter, esNotGAAPParameter, esIFRSParameter);
        }
    
        /// <summary>
        /// Both inputs are strings, including idContrato, which is sent under the parameter name
        /// IdContrato with a capital I.
        /// </summary>
        public virtual ObjectResult<LiquidarVacacionesNomina_Result> LiquidarVacacionesNomina(string fechaCorte, string idContrato)
        {
            var fechaCorteParameter = fechaCorte != null ?
                new ObjectParameter("fechaCorte", fechaCorte) :
                new ObjectParameter("fechaCorte", typeof(string));
    
            var idContratoParameter = idContrato != null ?
                new ObjectParameter("IdContrato", idContrato) :
                new ObjectParameter("IdContrato", typeof(string));
    
            // The result is an ObjectResult of LiquidarVacacionesNomina_Result rows. The wrapper
            // does no post-processing or filtering of them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<LiquidarVacacionesNomina_Result>("LiquidarVacacionesNomina", fechaCorteParameter, idContratoParameter);
        }
    
        /// <summary>
        /// Eight inputs plus the caller-built saldo output. The balance is read from saldo.Value
        /// after the call, not from the returned int.
        /// </summary>
        public virtual int GetSaldoCuenta(string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, Nullable<int> iFRS, string idCliExc, string idCiudad, Nullable<int> idCli, ObjectParameter saldo)
        {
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
    
            // iFRS is an int? here, not a bool? as esIFRS is in the reporting methods. It is sent
            // under the name IFRS, and null becomes a typed int NULL.
            var iFRSParameter = iFRS.HasValue ?
                new ObjectParameter("IFRS", iFRS) :
                new ObjectParameter("IFRS", typeof(int));
    
            var idCliExcParameter = idCliExc != null ?
                new ObjectParameter("idCliExc", idCliExc) :
                new ObjectParameter("idCliExc", typeof(string));
    
            var idCiudadParameter = idCiudad != null ?
                new ObjectParameter("idCiudad", idCiudad) :
                new ObjectParameter("idCiudad", typeof(string));
    
            var idCliParameter = idCli.HasValue ?
                new ObjectParameter("idCli", idCli) :
                new ObjectParameter("idCli", typeof(int));
    
            // saldo is appended last, unchanged, after the eight mapped inputs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetSaldoCuenta", fechaFinParameter, cuentaIniParameter, cuentaFinParameter, idEmpresasParameter, iFRSParameter, idCliExcParameter, idCiudadParameter, idCliParameter, saldo);
        }
    
        /// <summary>
        /// A single optional id plus the exito output. A null idInventario reaches the routine as
        /// NULL, and any check for it is left to the routine.
        /// </summary>
        public virtual int GetActivosFijosContable(Nullable<int> idInventario, ObjectParameter exito)
        {
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("IdInventario", idInventario) :
                new ObjectParameter("IdInventario", typeof(int));
    
            // As elsewhere, the int result and the exito output are separate values, and callers
            // checking for success must read exito.Value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetActivosFijosContable", idInventarioParameter, exito);
        }
    
        /// <summary>
        /// Takes both ids as int?, while ActivosMatchDeleteALL takes ids with the same parameter
        /// names as strings.
        /// </summary>
        public virtual int ActivosMatchManual(Nullable<int> idProy, Nullable<int> idContab, ObjectParameter exito)
        {
            var idProyParameter = idProy.HasValue ?
                new ObjectParameter("idProy", idProy) :
                new ObjectParameter("idProy", typeof(int));
    
            var idContabParameter = idContab.HasValue ?
                new ObjectParameter("idContab", idContab) :
                new ObjectParameter("idContab", typeof(int));
    
            // exito is passed last and must already be set up by the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ActivosMatchManual", idProyParameter, idContabParameter, exito);
        }
    
        /// <summary>
        /// idProy and idContab are strings here, so null maps to a typed string NULL rather than an
        /// int NULL.
        /// </summary>
        public virtual int ActivosMatchDeleteALL(string idProy, string idContab, ObjectParameter exito)
        {
            var idProyParameter = idProy != null ?
                new ObjectParameter("idProy", idProy) :
                new ObjectParameter("idProy", typeof(string));
    
            var idContabParameter = idContab != null ?
                new ObjectParameter("idContab", idContab) :
                new ObjectParameter("idContab", typeof(string));
    
            // The call shape matches ActivosMatchManual, differing only in routine name and the
            // parameter types built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ActivosMatchDeleteALL", idProyParameter, idContabParameter, exito);
        }
    }
}
