/*
 * Exposes a set of database function imports as typed methods on the Entity Framework context.
 * Each method turns its arguments into named ObjectParameter objects and passes them, along with
 * the function name, to ObjectContext.ExecuteFunction. A null argument becomes a typed parameter
 * with no value. Methods returning int give back the row count reported by the store. The Get
 * methods return an ObjectResult of the mapped result type. Values coming back from the database
 * arrive through ObjectParameter objects that the caller creates and passes in, such as exito,
 * error, codigo and idEncabNuevo.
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
        /// Runs the ClientesTributosUpdate function for one client and one tax identifier. The
        /// caller supplies exito, and it is handed to the function untouched. Read its Value after
        /// this method returns. The method is virtual, so a derived context or test double can
        /// override it.
        /// </summary>
        public virtual int ClientesTributosUpdate(Nullable<int> idCliente, string idTributo, ObjectParameter exito)
        {
            // A value of 15 becomes a parameter holding 15. Null becomes a parameter typed as int
            // with no value, so the function receives a null int rather than 0.
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var idTributoParameter = idTributo != null ?
                new ObjectParameter("idTributo", idTributo) :
                new ObjectParameter("idTributo", typeof(string));
    
            // The string must match the function import name in the model, and each parameter name
            // must match the import's parameter names. A mismatch is only detected when this line
            // runs. The returned int is the affected-row count, not the success flag carried in
            // exito.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ClientesTributosUpdate", idClienteParameter, idTributoParameter, exito);
        }
    
        /// <summary>
        /// Follows the same pattern as ClientesTributosUpdate but sends idResFiscal in place of
        /// idTributo. A null idResFiscal is sent as a typed null string, not as an empty string.
        /// </summary>
        public virtual int ClientesRespFiscalUpdate(Nullable<int> idCliente, string idResFiscal, ObjectParameter exito)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var idResFiscalParameter = idResFiscal != null ?
                new ObjectParameter("idResFiscal", idResFiscal) :
                new ObjectParameter("idResFiscal", typeof(string));
    
            // The success indicator comes back only through exito. The int returned here is just
            // the row count from ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ClientesRespFiscalUpdate", idClienteParameter, idResFiscalParameter, exito);
        }
    
        /// <summary>
        /// The date bounds are passed as strings exactly as given. This method does no parsing or
        /// format checking, so the caller must supply whatever text the store function expects.
        /// idEmpresas and idDocs are also passed as single strings rather than lists.
        /// </summary>
        public virtual ObjectResult<GetVentasPorMes_Result> GetVentasPorMes(string fechaIni, string fechaFin, Nullable<int> idCliente, string idEmpresas, Nullable<int> idCentroCosto, Nullable<int> idSucursal, string idDocs, Nullable<int> idProducto, Nullable<bool> check)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            // A null idEmpresas is sent as a typed null. An empty string is not null, so it is
            // sent as an empty value.
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("idCentroCosto", idCentroCosto) :
                new ObjectParameter("idCentroCosto", typeof(int));
    
            var idSucursalParameter = idSucursal.HasValue ?
                new ObjectParameter("idSucursal", idSucursal) :
                new ObjectParameter("idSucursal", typeof(int));
    
            var idDocsParameter = idDocs != null ?
                new ObjectParameter("idDocs", idDocs) :
                new ObjectParameter("idDocs", typeof(string));
    
            var idProductoParameter = idProducto.HasValue ?
                new ObjectParameter("idProducto", idProducto) :
                new ObjectParameter("idProducto", typeof(int));
    
            // A null check is sent as a bool-typed null, which the function can treat differently
            // from an explicit false.
            var checkParameter = check.HasValue ?
                new ObjectParameter("check", check) :
                new ObjectParameter("check", typeof(bool));
    
            // ExecuteFunction runs the query at this point and wraps the open reader in the
            // ObjectResult. The rows can be enumerated only once, so callers who need them again
            // should copy them into a list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetVentasPorMes_Result>("GetVentasPorMes", fechaIniParameter, fechaFinParameter, idClienteParameter, idEmpresasParameter, idCentroCostoParameter, idSucursalParameter, idDocsParameter, idProductoParameter, checkParameter);
        }
    
        /// <summary>
        /// Takes three caller-created output parameters, exito, error and codigo, and passes all
        /// three straight through. Their values are available to the caller after this method
        /// returns.
        /// </summary>
        public virtual int CrucesDocumentosDeleteALL(Nullable<int> idEncabMov, string infoUsuario, ObjectParameter exito, ObjectParameter error, ObjectParameter codigo)
        {
            // A null idEncabMov becomes an int-typed null. What the function then deletes is
            // decided entirely on the database side.
            var idEncabMovParameter = idEncabMov.HasValue ?
                new ObjectParameter("idEncabMov", idEncabMov) :
                new ObjectParameter("idEncabMov", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CrucesDocumentosDeleteALL", idEncabMovParameter, infoUsuarioParameter, exito, error, codigo);
        }
    
        /// <summary>
        /// idEncabNomMovs is a single string, not a collection, so several identifiers would need
        /// to be packed into it in the form the function expects. idEncab is a separate nullable
        /// int.
        /// </summary>
        public virtual int DispersarNomina(string idEncabNomMovs, Nullable<int> idEncab, ObjectParameter exito)
        {
            var idEncabNomMovsParameter = idEncabNomMovs != null ?
                new ObjectParameter("idEncabNomMovs", idEncabNomMovs) :
                new ObjectParameter("idEncabNomMovs", typeof(string));
    
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));
    
            // Only exito carries a result back to the caller. The returned int is the affected-row
            // count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DispersarNomina", idEncabNomMovsParameter, idEncabParameter, exito);
        }
    
        /// <summary>
        /// Gets GetInformeUGPP rows for one company. As in GetVentasPorMes, the two dates are
        /// passed as unparsed strings.
        /// </summary>
        public virtual ObjectResult<GetInformeUGPP_Result> GetInformeUGPP(Nullable<int> idEmpresa, string fechaIni, string fechaFin)
        {
            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("idEmpresa", idEmpresa) :
                new ObjectParameter("idEmpresa", typeof(int));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            // Returns a single-pass ObjectResult that is backed by an open reader.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetInformeUGPP_Result>("GetInformeUGPP", idEmpresaParameter, fechaIniParameter, fechaFinParameter);
        }
    
        /// <summary>
        /// Unlike the other reports here, fechaFin is a nullable DateTime. The date therefore goes
        /// to the function as a typed date value rather than as text.
        /// </summary>
        public virtual ObjectResult<GetDocumentosCierre_Result> GetDocumentosCierre(string idDocs, Nullable<System.DateTime> fechaFin, Nullable<int> idSucursal, Nullable<int> idVend)
        {
            var idDocsParameter = idDocs != null ?
                new ObjectParameter("idDocs", idDocs) :
                new ObjectParameter("idDocs", typeof(string));
    
            // For example, 31 January gives a DateTime parameter holding that date, while null
            // gives a DateTime-typed parameter with no value.
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));
    
            var idSucursalParameter = idSucursal.HasValue ?
                new ObjectParameter("idSucursal", idSucursal) :
                new ObjectParameter("idSucursal", typeof(int));
    
            var idVendParameter = idVend.HasValue ?
                new ObjectParameter("idVend", idVend) :
                new ObjectParameter("idVend", typeof(int));
    
            // The four parameters are passed in the same order as the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDocumentosCierre_Result>("GetDocumentosCierre", idDocsParameter, fechaFinParameter, idSucursalParameter, idVendParameter);
        }
    
        /// <summary>
        /// Calls CopiarDocumentos with the largest argument list in this class. Two caller-created
        /// output parameters are included: exito, and idEncabNuevo, which is passed to the function
        /// under that name. idEncabMov_string is a plain string, unlike the int identifiers around
        /// it.
        /// </summary>
        public virtual int CopiarDocumentos(Nullable<int> idEncabBasado, Nullable<int> idMoneda, string nota, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fechaVence, Nullable<int> idDocumento, Nullable<int> idCliente1, Nullable<int> idCliente2, Nullable<bool> esVisible, Nullable<int> idEncabPago, string infoUsuario, ObjectParameter exito, ObjectParameter idEncabNuevo, string idEncabMov_string, Nullable<int> idClienteVend, Nullable<bool> esCont)
        {
            var idEncabBasadoParameter = idEncabBasado.HasValue ?
                new ObjectParameter("idEncabBasado", idEncabBasado) :
                new ObjectParameter("idEncabBasado", typeof(int));
    
            var idMonedaParameter = idMoneda.HasValue ?
                new ObjectParameter("idMoneda", idMoneda) :
                new ObjectParameter("idMoneda", typeof(int));
    
            var notaParameter = nota != null ?
                new ObjectParameter("nota", nota) :
                new ObjectParameter("nota", typeof(string));
    
            // fecha and fechaVence are converted separately. One can be null while the other holds
            // a date, and each null is sent as a DateTime-typed null.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            var fechaVenceParameter = fechaVence.HasValue ?
                new ObjectParameter("fechaVence", fechaVence) :
                new ObjectParameter("fechaVence", typeof(System.DateTime));
    
            var idDocumentoParameter = idDocumento.HasValue ?
                new ObjectParameter("idDocumento", idDocumento) :
                new ObjectParameter("idDocumento", typeof(int));
    
            var idCliente1Parameter = idCliente1.HasValue ?
                new ObjectParameter("idCliente1", idCliente1) :
                new ObjectParameter("idCliente1", typeof(int));
    
            var idCliente2Parameter = idCliente2.HasValue ?
                new ObjectParameter("idCliente2", idCliente2) :
                new ObjectParameter("idCliente2", typeof(int));
    
            // esVisible and esCont are nullable bools, so null, true and false are three distinct
            // inputs to the function.
            var esVisibleParameter = esVisible.HasValue ?
                new ObjectParameter("esVisible", esVisible) :
                new ObjectParameter("esVisible", typeof(bool));
    
            var idEncabPagoParameter = idEncabPago.HasValue ?
                new ObjectParameter("idEncabPago", idEncabPago) :
                new ObjectParameter("idEncabPago", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            var idEncabMov_stringParameter = idEncabMov_string != null ?
                new ObjectParameter("idEncabMov_string", idEncabMov_string) :
                new ObjectParameter("idEncabMov_string", typeof(string));
    
            var idClienteVendParameter = idClienteVend.HasValue ?
                new ObjectParameter("idClienteVend", idClienteVend) :
                new ObjectParameter("idClienteVend", typeof(int));
    
            var esContParameter = esCont.HasValue ?
                new ObjectParameter("esCont", esCont) :
                new ObjectParameter("esCont", typeof(bool));
    
            // exito and idEncabNuevo are placed between infoUsuario and idEncabMov_string, in the
            // same spot as in the method signature. Keep both this list and the signature in step
            // when editing. Both output parameters can be read after the call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CopiarDocumentos", idEncabBasadoParameter, idMonedaParameter, notaParameter, fechaParameter, fechaVenceParameter, idDocumentoParameter, idCliente1Parameter, idCliente2Parameter, esVisibleParameter, idEncabPagoParameter, infoUsuarioParameter, exito, idEncabNuevo, idEncabMov_stringParameter, idClienteVendParameter, esContParameter);
        }
    
        /// <summary>
        /// Gets GetMediosMagneticos rows for one idVersion over a date range given as strings.
        /// idEmpresas, idDocsExc and idCliExc are each passed as a single string. idCliInf is a
        /// nullable int.
        /// </summary>
        public virtual ObjectResult<GetMediosMagneticos_Result> GetMediosMagneticos(Nullable<int> idVersion, string fechaIni, string fechaFin, string idEmpresas, string idDocsExc, Nullable<int> idCliInf, string idCliExc, Nullable<bool> detallar)
        {
            var idVersionParameter = idVersion.HasValue ?
                new ObjectParameter("idVersion", idVersion) :
                new ObjectParameter("idVersion", typeof(int));
    
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("fechaIni", fechaIni) :
                new ObjectParameter("fechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(string));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            var idDocsExcParameter = idDocsExc != null ?
                new ObjectParameter("idDocsExc", idDocsExc) :
                new ObjectParameter("idDocsExc", typeof(string));
    
            var idCliInfParameter = idCliInf.HasValue ?
                new ObjectParameter("idCliInf", idCliInf) :
                new ObjectParameter("idCliInf", typeof(int));
    
            var idCliExcParameter = idCliExc != null ?
                new ObjectParameter("idCliExc", idCliExc) :
                new ObjectParameter("idCliExc", typeof(string));
    
            // A null detallar becomes a bool-typed null, which is distinct from false.
            var detallarParameter = detallar.HasValue ?
                new ObjectParameter("detallar", detallar) :
                new ObjectParameter("detallar", typeof(bool));
    
            // The eight parameters follow the method's argument order. The result can be
            // enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetMediosMagneticos_Result>("GetMediosMagneticos", idVersionParameter, fechaIniParameter, fechaFinParameter, idEmpresasParameter, idDocsExcParameter, idCliInfParameter, idCliExcParameter, detallarParameter);
        }
    
        /// <summary>
        /// Needs only a company identifier. A null idEmpresa is still sent, as an int-typed null,
        /// rather than the parameter being left out.
        /// </summary>
        public virtual ObjectResult<GetEmpresaEspeciales_Result> GetEmpresaEspeciales(Nullable<int> idEmpresa)
        {
            var idEmpresaParameter = idEmpresa.HasValue ?
                new ObjectParameter("idEmpresa", idEmpresa) :
                new ObjectParameter("idEmpresa", typeof(int));
    
            // Returns the GetEmpresaEspeciales rows as a single-pass ObjectResult.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEmpresaEspeciales_Result>("GetEmpresaEspeciales", idEmpresaParameter);
        }
    }
}
