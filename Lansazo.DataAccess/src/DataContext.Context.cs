/*
 * Wraps function imports of the EF model as typed methods on MainEntities, and runs each one
 * through the underlying ObjectContext. Each method follows the same path: an argument that has a
 * value becomes an ObjectParameter carrying it, and a missing argument becomes a parameter typed
 * with its CLR type but holding no value, so the import still receives a null of the right type.
 * Methods whose import returns rows give back an ObjectResult of a result type. The rest return
 * the int from ExecuteFunction and report back through ObjectParameter arguments that the caller
 * creates and reads after the call.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class MainEntities : DbContext
    {
        /// <summary>
        /// Sends four int inputs to the UpdateItemPos import. The method passes exito straight
        /// through, so the caller must build it with the name and type the import expects and read
        /// its Value once this returns.
        /// </summary>
        public virtual int UpdateItemPos(Nullable<int> usuario, Nullable<int> idAgrup, Nullable<int> tipo, Nullable<int> orden, ObjectParameter exito)
        {
            // Example: usuario = 5 gives a parameter named Usuario holding 5, while usuario = null
            // gives a Usuario parameter of type int with no value, which reaches the import as
            // null instead of being dropped.
            var usuarioParameter = usuario.HasValue ?
                new ObjectParameter("Usuario", usuario) :
                new ObjectParameter("Usuario", typeof(int));
    
            var idAgrupParameter = idAgrup.HasValue ?
                new ObjectParameter("idAgrup", idAgrup) :
                new ObjectParameter("idAgrup", typeof(int));
    
            var tipoParameter = tipo.HasValue ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(int));
    
            var ordenParameter = orden.HasValue ?
                new ObjectParameter("orden", orden) :
                new ObjectParameter("orden", typeof(int));
    
            // The string must match the function import's name in the model. The int returned is
            // whatever ExecuteFunction reports for an import that maps no result type; nothing in
            // this method computes it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateItemPos", usuarioParameter, idAgrupParameter, tipoParameter, ordenParameter, exito);
        }
    
        /// <summary>
        /// Sends the same inputs as UpdateItemPos plus IdInventario, and hands exito through from
        /// the caller in the same way.
        /// </summary>
        public virtual int ItemPosDeleteALL(Nullable<int> usuario, Nullable<int> idInventario, Nullable<int> idAgrup, Nullable<int> tipo, Nullable<int> orden, ObjectParameter exito)
        {
            var usuarioParameter = usuario.HasValue ?
                new ObjectParameter("Usuario", usuario) :
                new ObjectParameter("Usuario", typeof(int));
    
            // The quoted string binds the value to the import, not the C# argument name, which
            // here differs in case (IdInventario versus idInventario).
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("IdInventario", idInventario) :
                new ObjectParameter("IdInventario", typeof(int));
    
            var idAgrupParameter = idAgrup.HasValue ?
                new ObjectParameter("idAgrup", idAgrup) :
                new ObjectParameter("idAgrup", typeof(int));
    
            var tipoParameter = tipo.HasValue ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(int));
    
            var ordenParameter = orden.HasValue ?
                new ObjectParameter("orden", orden) :
                new ObjectParameter("orden", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ItemPosDeleteALL", usuarioParameter, idInventarioParameter, idAgrupParameter, tipoParameter, ordenParameter, exito);
        }
    
        /// <summary>
        /// Builds only one input. A null idEncabCierre still produces a typed int parameter, so the
        /// import is called with a null id instead of the call failing here.
        /// </summary>
        public virtual int EncabezadosCierreDeleteALL(Nullable<int> idEncabCierre, ObjectParameter exito)
        {
            var idEncabCierreParameter = idEncabCierre.HasValue ?
                new ObjectParameter("IdEncabCierre", idEncabCierre) :
                new ObjectParameter("IdEncabCierre", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("EncabezadosCierreDeleteALL", idEncabCierreParameter, exito);
        }
    
        /// <summary>
        /// Besides exito, this import reports through error and codigo. The caller supplies all
        /// three, and this method neither creates nor inspects them.
        /// </summary>
        public virtual int EncabezadosDeleteALL(Nullable<int> idEncab, string infoUsuario, ObjectParameter exito, ObjectParameter error, ObjectParameter codigo)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            // Strings are tested only against null, so an empty infoUsuario is sent as an empty
            // string, not as null.
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("EncabezadosDeleteALL", idEncabParameter, infoUsuarioParameter, exito, error, codigo);
        }
    
        /// <summary>
        /// Builds the same parameters as EncabezadosDeleteALL but calls the
        /// Encabezados_ContDeleteALL import.
        /// </summary>
        public virtual int Encabezados_ContDeleteALL(Nullable<int> idEncab, string infoUsuario, ObjectParameter exito, ObjectParameter error, ObjectParameter codigo)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Encabezados_ContDeleteALL", idEncabParameter, infoUsuarioParameter, exito, error, codigo);
        }
    
        /// <summary>
        /// All three inputs are strings, passed as given with no parsing or checks here. The output
        /// arguments come in the order exito, codigo, error, unlike the Encabezados methods, so
        /// positional callers must follow this signature.
        /// </summary>
        public virtual int DatabaseDeleteAll(string idDocumentos, string gruposEliminar, string infoUsuario, ObjectParameter exito, ObjectParameter codigo, ObjectParameter error)
        {
            var idDocumentosParameter = idDocumentos != null ?
                new ObjectParameter("IdDocumentos", idDocumentos) :
                new ObjectParameter("IdDocumentos", typeof(string));
    
            var gruposEliminarParameter = gruposEliminar != null ?
                new ObjectParameter("GruposEliminar", gruposEliminar) :
                new ObjectParameter("GruposEliminar", typeof(string));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("InfoUsuario", infoUsuario) :
                new ObjectParameter("InfoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DatabaseDeleteAll", idDocumentosParameter, gruposEliminarParameter, infoUsuarioParameter, exito, codigo, error);
        }
    
        /// <summary>
        /// tipoControl is a nullable bool. A null maps to a bool-typed parameter with no value, in
        /// the same way as the int inputs, so it is not sent as false.
        /// </summary>
        public virtual int HistClinDienteDetDeleteALL(Nullable<int> idHistoriaClinica, Nullable<int> idDiente, Nullable<bool> tipoControl, ObjectParameter exito)
        {
            var idHistoriaClinicaParameter = idHistoriaClinica.HasValue ?
                new ObjectParameter("IdHistoriaClinica", idHistoriaClinica) :
                new ObjectParameter("IdHistoriaClinica", typeof(int));
    
            var idDienteParameter = idDiente.HasValue ?
                new ObjectParameter("IdDiente", idDiente) :
                new ObjectParameter("IdDiente", typeof(int));
    
            var tipoControlParameter = tipoControl.HasValue ?
                new ObjectParameter("TipoControl", tipoControl) :
                new ObjectParameter("TipoControl", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("HistClinDienteDetDeleteALL", idHistoriaClinicaParameter, idDienteParameter, tipoControlParameter, exito);
        }
    
        /// <summary>
        /// Returns rows mapped to HistClinEvolucion_Result. The two dates arrive as strings and are
        /// passed on without conversion. The ObjectResult can be enumerated only once, so call
        /// ToList when the rows are needed more than once.
        /// </summary>
        public virtual ObjectResult<HistClinEvolucion_Result> HistClinEvolucion(Nullable<int> idCliente, string fechaIni, string fechaFin)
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
    
            // The generic ExecuteFunction overload materializes each returned row as
            // HistClinEvolucion_Result instead of returning a count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<HistClinEvolucion_Result>("HistClinEvolucion", idClienteParameter, fechaIniParameter, fechaFinParameter);
        }
    
        /// <summary>
        /// Takes six inputs mixing strings, an int and a bool. idEmpresas stays a single string,
        /// and detallar = null reaches the import as a null bool, not as false.
        /// </summary>
        public virtual ObjectResult<GetImptoRetenciones_Result> GetImptoRetenciones(string fechaIni, string fechaFin, Nullable<int> idGrupoCuenta, string idEmpresas, Nullable<bool> detallar, Nullable<int> idCliente)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            var idGrupoCuentaParameter = idGrupoCuenta.HasValue ?
                new ObjectParameter("idGrupoCuenta", idGrupoCuenta) :
                new ObjectParameter("idGrupoCuenta", typeof(int));
    
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));
    
            var detallarParameter = detallar.HasValue ?
                new ObjectParameter("Detallar", detallar) :
                new ObjectParameter("Detallar", typeof(bool));
    
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetImptoRetenciones_Result>("GetImptoRetenciones", fechaIniParameter, fechaFinParameter, idGrupoCuentaParameter, idEmpresasParameter, detallarParameter, idClienteParameter);
        }
    
        /// <summary>
        /// The caller supplies both cuentas and exito, and reads them after the call. IdItem is the
        /// only parameter built in this method.
        /// </summary>
        public virtual int GetNominaCuentasItems(Nullable<int> idItem, ObjectParameter cuentas, ObjectParameter exito)
        {
            var idItemParameter = idItem.HasValue ?
                new ObjectParameter("IdItem", idItem) :
                new ObjectParameter("IdItem", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetNominaCuentasItems", idItemParameter, cuentas, exito);
        }
    
        /// <summary>
        /// Unlike the history and tax methods, the date here is a DateTime?. A null fecha therefore
        /// becomes a DateTime-typed parameter with no value, not a null string.
        /// </summary>
        public virtual ObjectResult<GetAportantePagoSeguridad_Result> GetAportantePagoSeguridad(Nullable<int> idCliente, Nullable<System.DateTime> fecha)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetAportantePagoSeguridad_Result>("GetAportantePagoSeguridad", idClienteParameter, fechaParameter);
        }
    
        /// <summary>
        /// The simplest result-returning wrapper: one int input, with rows mapped to
        /// GetAportanteUgpp_Result.
        /// </summary>
        public virtual ObjectResult<GetAportanteUgpp_Result> GetAportanteUgpp(Nullable<int> idCliente)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            // As with the other ObjectResult methods, rows are read only when the result is
            // enumerated, so the context must not be disposed before then.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetAportanteUgpp_Result>("GetAportanteUgpp", idClienteParameter);
        }
    }
}
