/*
 * Gives this context typed C# entry points to database functions for commissions, financing,
 * amortization tables, payroll slips, resolution users, task and template deletions, average-cost
 * valuation and document differences. Each method follows one pattern: it wraps every argument in
 * an ObjectParameter named like the function's parameter, then passes them to
 * ObjectContext.ExecuteFunction under the function name. Methods typed ObjectResult<T> yield rows
 * mapped to a result class. Methods typed int run the function for its effect and return the count
 * the call reports, with results such as exito coming back through caller-supplied ObjectParameter
 * objects.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Lansazo.DataAccess
{
    public partial class MainEntities : DbContext
    {
        /// <summary>
        /// Takes the company list, date range, document list and employee as strings and the
        /// remaining filters as nullable values, so any filter can go to the function as null. The
        /// rows come back as an ObjectResult that can be enumerated only once.
        /// </summary>
        public virtual ObjectResult<GetComisiones_Result> GetComisiones(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> idCliente, Nullable<int> tipoComi, Nullable<int> esCont, Nullable<bool> conDcto, Nullable<bool> detallar, Nullable<bool> conIva, Nullable<bool> sinRecaudo, Nullable<int> idEncab, Nullable<int> esFactorMov, Nullable<int> tipoVend, Nullable<int> tipoValorComiVenta)
        {
            // A null string becomes a parameter that carries only its type, so the function still
            // gets an idEmpresas argument, holding a database null, instead of a parameter that is
            // left out.
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));

            // Dates are passed as plain strings with no parsing or format check here, so a value
            // such as "2024-01-31" reaches the function unchanged and any conversion happens on
            // the database side.
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));

            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));

            var idDocsParameter = idDocs != null ?
                new ObjectParameter("idDocs", idDocs) :
                new ObjectParameter("idDocs", typeof(string));

            var idEmpleadoParameter = idEmpleado != null ?
                new ObjectParameter("idEmpleado", idEmpleado) :
                new ObjectParameter("idEmpleado", typeof(string));

            // Nullable value types are tested with HasValue rather than against null. For example,
            // idProducto = 5 sends 5, and idProducto = null sends a null of type int.
            var idProductoParameter = idProducto.HasValue ?
                new ObjectParameter("idProducto", idProducto) :
                new ObjectParameter("idProducto", typeof(int));

            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));

            var tipoComiParameter = tipoComi.HasValue ?
                new ObjectParameter("tipoComi", tipoComi) :
                new ObjectParameter("tipoComi", typeof(int));

            var esContParameter = esCont.HasValue ?
                new ObjectParameter("esCont", esCont) :
                new ObjectParameter("esCont", typeof(int));

            // The four flags below are nullable bools, so each one has three states: true, false,
            // or null when it is not set.
            var conDctoParameter = conDcto.HasValue ?
                new ObjectParameter("conDcto", conDcto) :
                new ObjectParameter("conDcto", typeof(bool));

            var detallarParameter = detallar.HasValue ?
                new ObjectParameter("detallar", detallar) :
                new ObjectParameter("detallar", typeof(bool));

            var conIvaParameter = conIva.HasValue ?
                new ObjectParameter("conIva", conIva) :
                new ObjectParameter("conIva", typeof(bool));

            var sinRecaudoParameter = sinRecaudo.HasValue ?
                new ObjectParameter("sinRecaudo", sinRecaudo) :
                new ObjectParameter("sinRecaudo", typeof(bool));

            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));

            var esFactorMovParameter = esFactorMov.HasValue ?
                new ObjectParameter("esFactorMov", esFactorMov) :
                new ObjectParameter("esFactorMov", typeof(int));

            var tipoVendParameter = tipoVend.HasValue ?
                new ObjectParameter("tipoVend", tipoVend) :
                new ObjectParameter("tipoVend", typeof(int));

            var tipoValorComiVentaParameter = tipoValorComiVenta.HasValue ?
                new ObjectParameter("tipoValorComiVenta", tipoValorComiVenta) :
                new ObjectParameter("tipoValorComiVenta", typeof(int));

            // The names given to the parameters above must match the parameter names of the
            // GetComisiones function import. A name that does not match makes the call fail when
            // it runs, not when it compiles.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetComisiones_Result>("GetComisiones", idEmpresasParameter, fechaIniParameter, fechaFinParameter, idDocsParameter, idEmpleadoParameter, idProductoParameter, idClienteParameter, tipoComiParameter, esContParameter, conDctoParameter, detallarParameter, conIvaParameter, sinRecaudoParameter, idEncabParameter, esFactorMovParameter, tipoVendParameter, tipoValorComiVentaParameter);
        }

        /// <summary>
        /// The caller must create exito as an ObjectParameter of the right name and type before the
        /// call, then read exito.Value afterwards to learn the result.
        /// </summary>
        public virtual int GenerarAlertaResolucionPorNumeracion(Nullable<int> idUser, ObjectParameter exito)
        {
            var idUserParameter = idUser.HasValue ?
                new ObjectParameter("idUser", idUser) :
                new ObjectParameter("idUser", typeof(int));

            // The returned int is the count the database reports for the command. It is not the
            // success flag; that flag comes back only through exito.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarAlertaResolucionPorNumeracion", idUserParameter, exito);
        }

        /// <summary>
        /// Sends one movement header to be split into installments. abonos, intereses and fechaIni
        /// go in as strings, cuotaInicial as a nullable decimal, and the outcome is read back from
        /// exito.
        /// </summary>
        public virtual int FinanciarMovimientos(Nullable<int> idEncabMov, Nullable<int> cuotas, string abonos, string intereses, Nullable<decimal> cuotaInicial, string fechaIni, Nullable<int> cuotaAct, string infoUsuario, ObjectParameter exito)
        {
            var idEncabMovParameter = idEncabMov.HasValue ?
                new ObjectParameter("idEncabMov", idEncabMov) :
                new ObjectParameter("idEncabMov", typeof(int));

            var cuotasParameter = cuotas.HasValue ?
                new ObjectParameter("cuotas", cuotas) :
                new ObjectParameter("cuotas", typeof(int));

            // The text in abonos and intereses is passed through unchanged. Its layout has to
            // match what the database function parses.
            var abonosParameter = abonos != null ?
                new ObjectParameter("abonos", abonos) :
                new ObjectParameter("abonos", typeof(string));

            var interesesParameter = intereses != null ?
                new ObjectParameter("intereses", intereses) :
                new ObjectParameter("intereses", typeof(string));

            // A missing cuotaInicial is sent as a typed decimal null, not as zero, so the function
            // can tell "not given" apart from an initial payment of 0.
            var cuotaInicialParameter = cuotaInicial.HasValue ?
                new ObjectParameter("cuotaInicial", cuotaInicial) :
                new ObjectParameter("cuotaInicial", typeof(decimal));

            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));

            var cuotaActParameter = cuotaAct.HasValue ?
                new ObjectParameter("cuotaAct", cuotaAct) :
                new ObjectParameter("cuotaAct", typeof(int));

            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));

            // exito is passed in as the caller's own object and is not rebuilt here, which is why
            // its value is visible to the caller once the call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("FinanciarMovimientos", idEncabMovParameter, cuotasParameter, abonosParameter, interesesParameter, cuotaInicialParameter, fechaIniParameter, cuotaActParameter, infoUsuarioParameter, exito);
        }

        /// <summary>
        /// Its single filter is idEncab. Passing null sends a null of type int, and what the
        /// function then returns is decided on the database side.
        /// </summary>
        public virtual ObjectResult<GetTablaAmortizacion_Result> GetTablaAmortizacion(Nullable<int> idEncab)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));

            // Each row is mapped to GetTablaAmortizacion_Result by matching column names to
            // property names.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetTablaAmortizacion_Result>("GetTablaAmortizacion", idEncabParameter);
        }

        /// <summary>
        /// All three ids may be null and are sent as int nulls. Which rows get deleted for a given
        /// mix of nulls is decided by the database function.
        /// </summary>
        public virtual int UsuariosTareasDeleteALL(Nullable<int> idTarea, Nullable<int> idGenerico, Nullable<int> idUsuario, ObjectParameter exito)
        {
            var idTareaParameter = idTarea.HasValue ?
                new ObjectParameter("idTarea", idTarea) :
                new ObjectParameter("idTarea", typeof(int));

            var idGenericoParameter = idGenerico.HasValue ?
                new ObjectParameter("idGenerico", idGenerico) :
                new ObjectParameter("idGenerico", typeof(int));

            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(int));

            // The deletion outcome is reported through exito. The int return only tells what the
            // command reported as affected.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UsuariosTareasDeleteALL", idTareaParameter, idGenericoParameter, idUsuarioParameter, exito);
        }

        /// <summary>
        /// idUsuarios is one string that can hold several users. esDeleteRol is passed through as a
        /// nullable bool that the function receives as a flag.
        /// </summary>
        public virtual int EmpresasResolucionUsuriosUpdate(Nullable<int> idResol, string idUsuarios, Nullable<bool> esDeleteRol, ObjectParameter exito)
        {
            var idResolParameter = idResol.HasValue ?
                new ObjectParameter("idResol", idResol) :
                new ObjectParameter("idResol", typeof(int));

            var idUsuariosParameter = idUsuarios != null ?
                new ObjectParameter("idUsuarios", idUsuarios) :
                new ObjectParameter("idUsuarios", typeof(string));

            var esDeleteRolParameter = esDeleteRol.HasValue ?
                new ObjectParameter("esDeleteRol", esDeleteRol) :
                new ObjectParameter("esDeleteRol", typeof(bool));

            // The function name spelled here must match the name of the function import exactly,
            // so it must not be corrected on its own.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("EmpresasResolucionUsuriosUpdate", idResolParameter, idUsuariosParameter, esDeleteRolParameter, exito);
        }

        /// <summary>
        /// Has two caller-supplied output parameters. After the call returns, valorUnitario.Value
        /// holds the computed unit cost and exito.Value holds the success result.
        /// </summary>
        public virtual int ValorUnitarioPorCostoPromedio(Nullable<int> idInventario, string fechaCorte, ObjectParameter valorUnitario, ObjectParameter exito)
        {
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("idInventario", idInventario) :
                new ObjectParameter("idInventario", typeof(int));

            var fechaCorteParameter = fechaCorte != null ?
                new ObjectParameter("fechaCorte", fechaCorte) :
                new ObjectParameter("fechaCorte", typeof(string));

            // Output parameters are passed by reference as ObjectParameter instances, so the
            // caller must keep its references in order to read the values the function fills in.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ValorUnitarioPorCostoPromedio", idInventarioParameter, fechaCorteParameter, valorUnitario, exito);
        }

        /// <summary>
        /// Mixes an int header id, a string contract id, an int company id and a bool flag. The
        /// contract id is a string, so it is null-checked rather than tested with HasValue.
        /// </summary>
        public virtual ObjectResult<GetDesprendibleNomina_Result> GetDesprendibleNomina(Nullable<int> idEncab, string idContrato, Nullable<int> idEmpresa, Nullable<bool> esNe)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));

            var idContratoParameter = idContrato != null ?
                new ObjectParameter("idContrato", idContrato) :
                new ObjectParameter("idContrato", typeof(string));

            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("idEmpresa", idEmpresa) :
                new ObjectParameter("idEmpresa", typeof(int));

            var esNeParameter = esNe.HasValue ?
                new ObjectParameter("esNe", esNe) :
                new ObjectParameter("esNe", typeof(bool));

            // The payslip rows stream from the database as the caller enumerates them, so the
            // context must still be open while they are read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDesprendibleNomina_Result>("GetDesprendibleNomina", idEncabParameter, idContratoParameter, idEmpresaParameter, esNeParameter);
        }

        /// <summary>
        /// Takes one template id plus the exito output. A null idPlantilla still sends an int-typed
        /// parameter.
        /// </summary>
        public virtual int PlantillasImpresionCodeBarDeleteALL(Nullable<int> idPlantilla, ObjectParameter exito)
        {
            var idPlantillaParameter = idPlantilla.HasValue ?
                new ObjectParameter("idPlantilla", idPlantilla) :
                new ObjectParameter("idPlantilla", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PlantillasImpresionCodeBarDeleteALL", idPlantillaParameter, exito);
        }

        /// <summary>
        /// Unlike GetComisiones, the date range comes before idEmpresas here. Callers passing
        /// arguments by position must follow this method's own order.
        /// </summary>
        public virtual ObjectResult<GetDocsDiferencias_Result> GetDocsDiferencias(string fechaIni, string fechaFin, string idEmpresas, Nullable<int> tipo, Nullable<int> idEncab, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS)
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

            var tipoParameter = tipo.HasValue ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(int));

            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));

            // esNotGAAP and esNotIFRS are independent nullable flags. Both can be set, or both
            // left null, in the same call.
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("esNotGAAP", esNotGAAP) :
                new ObjectParameter("esNotGAAP", typeof(bool));

            var esNotIFRSParameter = esNotIFRS.HasValue ?
                new ObjectParameter("esNotIFRS", esNotIFRS) :
                new ObjectParameter("esNotIFRS", typeof(bool));

            // Sends seven parameters and returns rows mapped to GetDocsDiferencias_Result, which
            // the caller can read only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDocsDiferencias_Result>("GetDocsDiferencias", fechaIniParameter, fechaFinParameter, idEmpresasParameter, tipoParameter, idEncabParameter, esNotGAAPParameter, esNotIFRSParameter);
        }
    }
}
