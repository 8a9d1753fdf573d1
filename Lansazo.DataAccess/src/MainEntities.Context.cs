/*
 * Exposes database stored procedures as typed methods on the Entity Framework context. Each method
 * turns its arguments into ObjectParameter instances. A present argument becomes a parameter
 * carrying its value, and a null argument becomes a parameter that carries only its type. The
 * method then hands these to ObjectContext.ExecuteFunction through the IObjectContextAdapter view
 * of the DbContext. Methods returning int pass back the affected-row count from that call, and the
 * two ObjectResult methods return rows mapped to result types. Output values come back through
 * ObjectParameter arguments that the caller creates, passes in and reads after the call returns.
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
        /// Calls the GenerarCierreInventario function import with ten inputs and one output.
        /// idGenerado is passed through untouched after the inputs, so the caller must build it
        /// with the name and type the import declares and read its Value only after this method
        /// returns.
        /// </summary>
        public virtual int GenerarCierreInventario(string fecha, Nullable<int> idCliente, Nullable<int> idLote, Nullable<int> ajuste, Nullable<int> idBodega, Nullable<int> idInventario, string idEmpresas, string infoUsuario, Nullable<int> agrupacion1, Nullable<int> agrupacion2, ObjectParameter idGenerado)
        {
            // A null string still produces a named parameter, typed as string with a null value,
            // so the procedure receives every parameter whether or not the caller supplied it.
            var fechaParameter = fecha != null ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(string));

            // Nullable ints follow the same pattern. For example, idCliente = 5 sends the value 5,
            // while idCliente = null sends the idCliente parameter typed as int with no value.
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));

            var idLoteParameter = idLote.HasValue ?
                new ObjectParameter("idLote", idLote) :
                new ObjectParameter("idLote", typeof(int));

            var ajusteParameter = ajuste.HasValue ?
                new ObjectParameter("ajuste", ajuste) :
                new ObjectParameter("ajuste", typeof(int));

            var idBodegaParameter = idBodega.HasValue ?
                new ObjectParameter("idBodega", idBodega) :
                new ObjectParameter("idBodega", typeof(int));

            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("idInventario", idInventario) :
                new ObjectParameter("idInventario", typeof(int));

            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));

            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));

            // The name sent here starts with a capital letter, unlike the C# argument; the string,
            // not the argument name, is what has to match the function import.
            var agrupacion1Parameter = agrupacion1.HasValue ?
                new ObjectParameter("Agrupacion1", agrupacion1) :
                new ObjectParameter("Agrupacion1", typeof(int));

            var agrupacion2Parameter = agrupacion2.HasValue ?
                new ObjectParameter("Agrupacion2", agrupacion2) :
                new ObjectParameter("Agrupacion2", typeof(int));

            // The parameter order mirrors the import's parameter list with the output last. The
            // int returned is the row count reported by ExecuteFunction, not the generated id,
            // which is read from idGenerado.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarCierreInventario", fechaParameter, idClienteParameter, idLoteParameter, ajusteParameter, idBodegaParameter, idInventarioParameter, idEmpresasParameter, infoUsuarioParameter, agrupacion1Parameter, agrupacion2Parameter, idGenerado);
        }
    
        /// <summary>
        /// Differs from CalcularCostoPromedio only in the function called and in sending the
        /// inventory id under the name idInvent rather than idInventario. Both take the end date as
        /// a string, with no parsing or format check here.
        /// </summary>
        public virtual int CalcularCostoPromedioGeneral(string fechaFin, Nullable<int> idInvent, Nullable<bool> esTodo)
        {
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));

            var idInventParameter = idInvent.HasValue ?
                new ObjectParameter("idInvent", idInvent) :
                new ObjectParameter("idInvent", typeof(int));

            // The flag is three-valued: true or false is sent as a bool, and null sends a
            // bool-typed parameter with no value, leaving the procedure to decide what an absent
            // flag means.
            var esTodoParameter = esTodo.HasValue ?
                new ObjectParameter("EsTodo", esTodo) :
                new ObjectParameter("EsTodo", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CalcularCostoPromedioGeneral", fechaFinParameter, idInventParameter, esTodoParameter);
        }
    
        /// <summary>
        /// Same argument handling as CalcularCostoPromedioGeneral; the returned int is the
        /// affected-row count, not a computed cost.
        /// </summary>
        public virtual int CalcularCostoPromedio(string fechaFin, Nullable<int> idInventario, Nullable<bool> esTodo)
        {
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));

            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("idInventario", idInventario) :
                new ObjectParameter("idInventario", typeof(int));

            var esTodoParameter = esTodo.HasValue ?
                new ObjectParameter("EsTodo", esTodo) :
                new ObjectParameter("EsTodo", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CalcularCostoPromedio", fechaFinParameter, idInventarioParameter, esTodoParameter);
        }
    
        /// <summary>
        /// Takes only the end date; passing null still sends FechaFin, as a null string parameter,
        /// rather than skipping it.
        /// </summary>
        public virtual int CostoPromHistoDeleteALL(string fechaFin)
        {
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CostoPromHistoDeleteALL", fechaFinParameter);
        }
    
        /// <summary>
        /// exito is an output parameter that the caller supplies and reads after the call. The name
        /// Ususario is sent exactly as spelled, so renaming it here would stop it matching the
        /// function import.
        /// </summary>
        public virtual int GenerarAlertaMantenimientos(string idAutoMotor, Nullable<int> valorMant, Nullable<int> ususario, ObjectParameter exito)
        {
            var idAutoMotorParameter = idAutoMotor != null ?
                new ObjectParameter("IdAutoMotor", idAutoMotor) :
                new ObjectParameter("IdAutoMotor", typeof(string));

            var valorMantParameter = valorMant.HasValue ?
                new ObjectParameter("ValorMant", valorMant) :
                new ObjectParameter("ValorMant", typeof(int));

            var ususarioParameter = ususario.HasValue ?
                new ObjectParameter("Ususario", ususario) :
                new ObjectParameter("Ususario", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GenerarAlertaMantenimientos", idAutoMotorParameter, valorMantParameter, ususarioParameter, exito);
        }
    
        /// <summary>
        /// Sends a document-id string, a date range as two strings and two tercero ids plus user
        /// info, with exito as the trailing output the caller reads afterwards.
        /// </summary>
        public virtual int TrasladarTerceros(string idDocs, string fechaIni, string fechaFin, Nullable<int> idTerceroAnterior, Nullable<int> idTerceroNuevo, string infoUsuario, ObjectParameter exito)
        {
            var idDocsParameter = idDocs != null ?
                new ObjectParameter("idDocs", idDocs) :
                new ObjectParameter("idDocs", typeof(string));

            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));

            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));

            var idTerceroAnteriorParameter = idTerceroAnterior.HasValue ?
                new ObjectParameter("idTerceroAnterior", idTerceroAnterior) :
                new ObjectParameter("idTerceroAnterior", typeof(int));

            var idTerceroNuevoParameter = idTerceroNuevo.HasValue ?
                new ObjectParameter("idTerceroNuevo", idTerceroNuevo) :
                new ObjectParameter("idTerceroNuevo", typeof(int));

            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));

            // The returned int is the row count from ExecuteFunction; any success indication the
            // procedure sets arrives separately in exito.Value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("TrasladarTerceros", idDocsParameter, fechaIniParameter, fechaFinParameter, idTerceroAnteriorParameter, idTerceroNuevoParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// Returns ObjectResult rather than int. Rows are materialized into NominaCantDet_Result as
        /// they are enumerated. That enumeration can happen only once and needs this context still
        /// undisposed, so callers that iterate twice should copy the rows to a list first.
        /// </summary>
        public virtual ObjectResult<NominaCantDet_Result> NominaCantDet(string fechaIni, string fechaFin, Nullable<int> idcliente)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));

            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));

            var idclienteParameter = idcliente.HasValue ?
                new ObjectParameter("idcliente", idcliente) :
                new ObjectParameter("idcliente", typeof(int));

            // The generic ExecuteFunction overload maps each returned row to NominaCantDet_Result,
            // so the procedure's columns have to line up with that type's mapping.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<NominaCantDet_Result>("NominaCantDet", fechaIniParameter, fechaFinParameter, idclienteParameter);
        }
    
        /// <summary>
        /// The leading parameter is sent as IdCliente here, while GenerarCierreInventario sends
        /// idCliente; each string follows its own function import, not a shared convention.
        /// </summary>
        public virtual ObjectResult<HistClinControlPaciente_Result> HistClinControlPaciente(Nullable<int> idCliente, string fechaIni, string fechaFin)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));

            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));

            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));

            // Like NominaCantDet, the result is read lazily and can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<HistClinControlPaciente_Result>("HistClinControlPaciente", idClienteParameter, fechaIniParameter, fechaFinParameter);
        }
    
        /// <summary>
        /// exito carries the outcome back to the caller; the int return is only the affected-row
        /// count.
        /// </summary>
        public virtual int ActualizarAbonaDoc(Nullable<int> idEncab, string infoUsuario, ObjectParameter exito)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));

            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ActualizarAbonaDoc", idEncabParameter, infoUsuarioParameter, exito);
        }
    
        /// <summary>
        /// idEncabNuevos is the output, passed last. idEmpresas travels as one string, so several
        /// companies must already be joined into whatever form the procedure reads.
        /// </summary>
        public virtual int CalcularCostoVenta(string idEmpresas, Nullable<int> idCliente, string fechaIni, string fechaFin, string infoUsuario, ObjectParameter idEncabNuevos)
        {
            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("idEmpresas", idEmpresas) :
                new ObjectParameter("idEmpresas", typeof(string));

            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));

            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));

            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));

            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            // The parameter order here is the import's order: idEmpresas, IdCliente, the two
            // dates, infoUsuario, then the output.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CalcularCostoVenta", idEmpresasParameter, idClienteParameter, fechaIniParameter, fechaFinParameter, infoUsuarioParameter, idEncabNuevos);
        }
    
        /// <summary>
        /// Two outputs, exito and valorTotal, are mixed in among the inputs. exito sits third,
        /// between the inventory id and infoUsuario, and valorTotal comes last. Callers must keep
        /// that position order and read both Values after the call.
        /// </summary>
        public virtual int ComisionesPorDoc(Nullable<int> idEncab, Nullable<int> idInvent, ObjectParameter exito, string infoUsuario, ObjectParameter valorTotal)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));

            var idInventParameter = idInvent.HasValue ?
                new ObjectParameter("IdInvent", idInvent) :
                new ObjectParameter("IdInvent", typeof(int));

            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));

            // The caller's exito and valorTotal objects are passed as they are, so their Values
            // are filled in place once ExecuteFunction completes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ComisionesPorDoc", idEncabParameter, idInventParameter, exito, infoUsuarioParameter, valorTotal);
        }
    }
}
