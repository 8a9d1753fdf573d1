/*
 * Wraps database functions imported into the Entity Framework model as typed methods on the
 * context, so callers can invoke them with ordinary C# arguments. Each method turns its arguments
 * into named ObjectParameter objects and passes them to ObjectContext.ExecuteFunction under the
 * function import's name, along with any exito parameter the caller supplies. A null argument
 * becomes a parameter that carries only its CLR type, which sends a database null while keeping
 * the parameter's type known. The int-returning methods report the affected-row count, and the two
 * query methods return an ObjectResult of result rows.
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
        /// exito is passed through unchanged, so the caller creates it beforehand and reads its
        /// Value after this call returns, which is when any value the function writes back becomes
        /// available.
        /// </summary>
        public virtual int ConciliacionManual(Nullable<int> idConcil, string movExt, string movContab, ObjectParameter exito)
        {
            // HasValue decides between a parameter that holds a value and one that holds only a
            // type. For example, idConcil = 5 yields a parameter holding 5, while null yields an
            // int-typed parameter with no value, which the database receives as null. The same
            // pattern repeats for every argument in this file.
            var idConcilParameter = idConcil.HasValue ?
                new ObjectParameter("idConcil", idConcil) :
                new ObjectParameter("idConcil", typeof(int));
    
            // Strings use a null check instead of HasValue, so an empty string is sent as a value,
            // not as a database null.
            var movExtParameter = movExt != null ?
                new ObjectParameter("movExt", movExt) :
                new ObjectParameter("movExt", typeof(string));
    
            var movContabParameter = movContab != null ?
                new ObjectParameter("movContab", movContab) :
                new ObjectParameter("movContab", typeof(string));
    
            // The cast reaches the ObjectContext underneath the DbContext, which is where
            // ExecuteFunction lives. The int it returns is the affected-row count, not the
            // procedure's own result, so any status the function reports has to come through
            // exito.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ConciliacionManual", idConcilParameter, movExtParameter, movContabParameter, exito);
        }
        /// <summary>
        /// idAgrups travels as a single string, so a caller holding several values must encode them
        /// into one string in whatever form the function expects.
        /// </summary>
        public virtual int UpdateConciliacionAgrups(Nullable<int> idConcil, string idAgrups, ObjectParameter exito)
        {
            var idConcilParameter = idConcil.HasValue ?
                new ObjectParameter("idConcil", idConcil) :
                new ObjectParameter("idConcil", typeof(int));
    
            var idAgrupsParameter = idAgrups != null ?
                new ObjectParameter("idAgrups", idAgrups) :
                new ObjectParameter("idAgrups", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateConciliacionAgrups", idConcilParameter, idAgrupsParameter, exito);
        }
    
        /// <summary>
        /// A null tipo sends a bool-typed null rather than false, so a caller who wants false must
        /// pass it explicitly.
        /// </summary>
        public virtual int ConciliacionComodinesUpdate(Nullable<int> idConcil, Nullable<int> idConfig, Nullable<bool> tipo, ObjectParameter exito)
        {
            var idConcilParameter = idConcil.HasValue ?
                new ObjectParameter("idConcil", idConcil) :
                new ObjectParameter("idConcil", typeof(int));
    
            var idConfigParameter = idConfig.HasValue ?
                new ObjectParameter("idConfig", idConfig) :
                new ObjectParameter("idConfig", typeof(int));
    
            var tipoParameter = tipo.HasValue ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ConciliacionComodinesUpdate", idConcilParameter, idConfigParameter, tipoParameter, exito);
        }
    
        /// <summary>
        /// A null idConcil is not rejected here; the function is still called, with a database null
        /// for the identifier.
        /// </summary>
        public virtual int ConciliacionAsociarCuentas(Nullable<int> idConcil, ObjectParameter exito)
        {
            var idConcilParameter = idConcil.HasValue ?
                new ObjectParameter("idConcil", idConcil) :
                new ObjectParameter("idConcil", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ConciliacionAsociarCuentas", idConcilParameter, exito);
        }
    
        /// <summary>
        /// Both identifiers are strings rather than ints and reach the function as text, and each
        /// one may be null independently of the other.
        /// </summary>
        public virtual int ConciliacionMatchDeleteALL(string idMovExt, string idMovCont, ObjectParameter exito)
        {
            var idMovExtParameter = idMovExt != null ?
                new ObjectParameter("idMovExt", idMovExt) :
                new ObjectParameter("idMovExt", typeof(string));
    
            var idMovContParameter = idMovCont != null ?
                new ObjectParameter("idMovCont", idMovCont) :
                new ObjectParameter("idMovCont", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ConciliacionMatchDeleteALL", idMovExtParameter, idMovContParameter, exito);
        }
    
        /// <summary>
        /// Builds ten parameters, one per argument, and passes them together with exito. Each
        /// parameter name must match the function import's parameter name for the call to bind.
        /// </summary>
        public virtual int GetConciliacionContable(string idEmpresas, string fechaIni, string fechaFin, string idCuentas, string docs, Nullable<int> idConcil, Nullable<bool> esAntiguosContab, Nullable<bool> esAntiguosExt, Nullable<int> idEncab, Nullable<bool> reInitialize, ObjectParameter exito)
        {
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            // Dates arrive as strings and are forwarded without parsing or validation, so a
            // malformed value only surfaces when the function runs.
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var idCuentasParameter = idCuentas != null ?
                new ObjectParameter("idCuentas", idCuentas) :
                new ObjectParameter("idCuentas", typeof(string));
    
            var docsParameter = docs != null ?
                new ObjectParameter("docs", docs) :
                new ObjectParameter("docs", typeof(string));
    
            var idConcilParameter = idConcil.HasValue ?
                new ObjectParameter("idConcil", idConcil) :
                new ObjectParameter("idConcil", typeof(int));
    
            var esAntiguosContabParameter = esAntiguosContab.HasValue ?
                new ObjectParameter("esAntiguosContab", esAntiguosContab) :
                new ObjectParameter("esAntiguosContab", typeof(bool));
    
            var esAntiguosExtParameter = esAntiguosExt.HasValue ?
                new ObjectParameter("esAntiguosExt", esAntiguosExt) :
                new ObjectParameter("esAntiguosExt", typeof(bool));
    
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));
    
            var reInitializeParameter = reInitialize.HasValue ?
                new ObjectParameter("reInitialize", reInitialize) :
                new ObjectParameter("reInitialize", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetConciliacionContable", idEmpresasParameter, fechaIniParameter, fechaFinParameter, idCuentasParameter, docsParameter, idConcilParameter, esAntiguosContabParameter, esAntiguosExtParameter, idEncabParameter, reInitializeParameter, exito);
        }
    
        /// <summary>
        /// Unlike the methods above, this one takes no exito parameter, so the affected-row count
        /// is the only result the caller sees.
        /// </summary>
        public virtual int Permisos_AlertasUsuarios(Nullable<int> idUsuario, Nullable<int> idPermAlerta, Nullable<int> estado)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(int));
    
            var idPermAlertaParameter = idPermAlerta.HasValue ?
                new ObjectParameter("idPermAlerta", idPermAlerta) :
                new ObjectParameter("idPermAlerta", typeof(int));
    
            var estadoParameter = estado.HasValue ?
                new ObjectParameter("estado", estado) :
                new ObjectParameter("estado", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Permisos_AlertasUsuarios", idUsuarioParameter, idPermAlertaParameter, estadoParameter);
        }
    
        /// <summary>
        /// The generic ExecuteFunction materializes rows as GetPermisosAlertas_Result objects. The
        /// returned ObjectResult reads from the database as it is enumerated and can be enumerated
        /// only once. Copy it, for example with ToList, before the context is disposed or when a
        /// second pass is needed.
        /// </summary>
        public virtual ObjectResult<GetPermisosAlertas_Result> GetPermisosAlertas(Nullable<int> valor, Nullable<int> tipo)
        {
            var valorParameter = valor.HasValue ?
                new ObjectParameter("valor", valor) :
                new ObjectParameter("valor", typeof(int));
    
            var tipoParameter = tipo.HasValue ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPermisosAlertas_Result>("GetPermisosAlertas", valorParameter, tipoParameter);
        }
    
        /// <summary>
        /// Takes six inputs plus exito. Nothing here prevents passing the same value for
        /// idInventarioAnterior and idInventarioNuevo, or leaving either one null.
        /// </summary>
        public virtual int TrasladarInventarios(string idDocs, string fechaIni, string fechaFin, Nullable<int> idInventarioAnterior, Nullable<int> idInventarioNuevo, string infoUsuario, ObjectParameter exito)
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
    
            var idInventarioAnteriorParameter = idInventarioAnterior.HasValue ?
                new ObjectParameter("idInventarioAnterior", idInventarioAnterior) :
                new ObjectParameter("idInventarioAnterior", typeof(int));
    
            var idInventarioNuevoParameter = idInventarioNuevo.HasValue ?
                new ObjectParameter("idInventarioNuevo", idInventarioNuevo) :
                new ObjectParameter("idInventarioNuevo", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("TrasladarInventarios", idDocsParameter, fechaIniParameter, fechaFinParameter, idInventarioAnteriorParameter, idInventarioNuevoParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// With no exito parameter, the caller learns only the affected-row count, as with
        /// Permisos_AlertasUsuarios.
        /// </summary>
        public virtual int HistDiagnosticoUpdate(Nullable<int> idHistClinica, string idRip)
        {
            var idHistClinicaParameter = idHistClinica.HasValue ?
                new ObjectParameter("idHistClinica", idHistClinica) :
                new ObjectParameter("idHistClinica", typeof(int));
    
            var idRipParameter = idRip != null ?
                new ObjectParameter("idRip", idRip) :
                new ObjectParameter("idRip", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("HistDiagnosticoUpdate", idHistClinicaParameter, idRipParameter);
        }
    
        /// <summary>
        /// A null idHistoria is forwarded as a database null rather than rejected, and the outcome
        /// beyond the row count comes back through exito.
        /// </summary>
        public virtual int HistoriaClinicaDeleteALL(Nullable<int> idHistoria, ObjectParameter exito)
        {
            var idHistoriaParameter = idHistoria.HasValue ?
                new ObjectParameter("idHistoria", idHistoria) :
                new ObjectParameter("idHistoria", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("HistoriaClinicaDeleteALL", idHistoriaParameter, exito);
        }
    
        /// <summary>
        /// Uses the same valor and tipo signature as GetPermisosAlertas but materializes
        /// GetClienteHistDiag_Result rows. The same single-enumeration rule applies to the returned
        /// ObjectResult.
        /// </summary>
        public virtual ObjectResult<GetClienteHistDiag_Result> GetClienteHistDiag(Nullable<int> valor, Nullable<int> tipo)
        {
            var valorParameter = valor.HasValue ?
                new ObjectParameter("valor", valor) :
                new ObjectParameter("valor", typeof(int));
    
            var tipoParameter = tipo.HasValue ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetClienteHistDiag_Result>("GetClienteHistDiag", valorParameter, tipoParameter);
        }
    }
}
