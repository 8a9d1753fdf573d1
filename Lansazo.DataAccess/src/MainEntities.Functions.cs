/*
 * Calls stored procedures through the ObjectContext under the DbContext. Each method wraps every
 * input in a named ObjectParameter and passes the caller's output ObjectParameters along
 * unchanged. The int that ExecuteFunction returns is the rows-affected count, not the procedure's
 * answer. The answer arrives in the output parameters' Value once the call returns, so callers
 * create those parameters before the call and read them afterwards. A null input still travels as
 * a parameter declared with its CLR type, so the procedure always receives the full parameter
 * list.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// Function imports that Common calls and no other part of the context holds. Like their
    /// neighbours, a null argument is sent as a typed parameter with no value, and output
    /// parameters are created by the caller and passed through as they are.
    /// </summary>
    public partial class MainEntities
    {
        /// <summary>
        /// Recalculates the commission figures before Common reads Comisiones_Configuracion.
        /// </summary>
        public virtual int Nomina_Comisiones_Actualizar()
        {
            // With no parameters, this call returns only the count of rows the procedure reports
            // as affected.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Nomina_Comisiones_Actualizar");
        }

        /// <summary>
        /// Tells through resultado whether a Google Drive document is still used by any other
        /// electronic document (nonzero when it is).
        /// </summary>
        public virtual int docs_getInfoDocsGoogleDrive(Nullable<int> idDocGoogleDrive, ObjectParameter resultado)
        {
            // A null id becomes a parameter that carries only its type, int, and no value, so the
            // procedure gets a null input instead of a missing one. The name must match the
            // function import's parameter name.
            var idDocGoogleDriveParameter = idDocGoogleDrive.HasValue ?
                new ObjectParameter("IdDocGoogleDrive", idDocGoogleDrive) :
                new ObjectParameter("IdDocGoogleDrive", typeof(int));

            // resultado is created by the caller, with its name and type. Its Value is filled in
            // when the procedure returns; the return value here is the affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("docs_getInfoDocsGoogleDrive", idDocGoogleDriveParameter, resultado);
        }

        /// <summary>
        /// The direct sales commission of a document, returned through resultado (decimal).
        /// </summary>
        public virtual int ObtieneComisionesVentas(Nullable<int> idEncab, ObjectParameter resultado)
        {
            // The pattern is the same as above. For example, idEncab = 12 sends 12, and idEncab =
            // null sends a typed int parameter with no value.
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(int));

            // The commission is read from resultado.Value after this returns. It is not the int
            // this method returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ObtieneComisionesVentas", idEncabParameter, resultado);
        }

        /// <summary>
        /// Records one offset (cruce) line of a sales document. The first call creates the document
        /// and returns its id through docId_Nuevo; the caller passes that id back as idEncab on the
        /// following calls. mensaje is the success flag and mensajeE the header id for the links.
        /// </summary>
        public virtual int ventasproc_MovAgrup(Nullable<int> idEncabBasado, Nullable<int> idMoneda, Nullable<System.DateTime> fecha, Nullable<System.DateTime> fechaVence, Nullable<int> idDocumento, Nullable<int> idCliente1, Nullable<int> idCliente2, Nullable<int> idVende, string idEncab, string nota, string idDocumentoCruce, Nullable<decimal> saldoPendiente, Nullable<int> idDocEncab, string centroCosto, Nullable<int> idCentroCosto, string notaMov, Nullable<int> idBodegaTras, Nullable<int> idUsuario, string seccion, Nullable<int> idSeccion, string subSeccion, Nullable<int> idLinea, Nullable<decimal> porc_RetICA, Nullable<decimal> vrImpConsumo, ObjectParameter mensaje, ObjectParameter docId_Nuevo, ObjectParameter mensajeE)
        {
            // All 24 inputs are built the same way. Nullable value types are tested with HasValue
            // and strings with != null, so an empty string is sent as a real value while null is
            // sent as a typed empty parameter.
            var idEncabBasadoParameter = idEncabBasado.HasValue ?
                new ObjectParameter("idEncabBasado", idEncabBasado) :
                new ObjectParameter("idEncabBasado", typeof(int));

            var idMonedaParameter = idMoneda.HasValue ?
                new ObjectParameter("idMoneda", idMoneda) :
                new ObjectParameter("idMoneda", typeof(int));

            // A missing date goes out typed as DateTime, which keeps the parameter's type even
            // when it carries no value.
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

            var idVendeParameter = idVende.HasValue ?
                new ObjectParameter("idVende", idVende) :
                new ObjectParameter("idVende", typeof(int));

            // Unlike the int ids around it, idEncab is a string, so a numeric document id has to
            // be passed as text. Null sends a string-typed parameter with no value.
            var idEncabParameter = idEncab != null ?
                new ObjectParameter("idEncab", idEncab) :
                new ObjectParameter("idEncab", typeof(string));

            var notaParameter = nota != null ?
                new ObjectParameter("nota", nota) :
                new ObjectParameter("nota", typeof(string));

            var idDocumentoCruceParameter = idDocumentoCruce != null ?
                new ObjectParameter("idDocumentoCruce", idDocumentoCruce) :
                new ObjectParameter("idDocumentoCruce", typeof(string));

            // Missing amounts are typed decimal. The same applies to porc_RetICA and vrImpConsumo
            // below.
            var saldoPendienteParameter = saldoPendiente.HasValue ?
                new ObjectParameter("saldoPendiente", saldoPendiente) :
                new ObjectParameter("saldoPendiente", typeof(decimal));

            var idDocEncabParameter = idDocEncab.HasValue ?
                new ObjectParameter("idDocEncab", idDocEncab) :
                new ObjectParameter("idDocEncab", typeof(int));

            var centroCostoParameter = centroCosto != null ?
                new ObjectParameter("centroCosto", centroCosto) :
                new ObjectParameter("centroCosto", typeof(string));

            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("idCentroCosto", idCentroCosto) :
                new ObjectParameter("idCentroCosto", typeof(int));

            var notaMovParameter = notaMov != null ?
                new ObjectParameter("notaMov", notaMov) :
                new ObjectParameter("notaMov", typeof(string));

            var idBodegaTrasParameter = idBodegaTras.HasValue ?
                new ObjectParameter("idBodegaTras", idBodegaTras) :
                new ObjectParameter("idBodegaTras", typeof(int));

            var idUsuarioParameter = idUsuario.HasValue ?
                new ObjectParameter("idUsuario", idUsuario) :
                new ObjectParameter("idUsuario", typeof(int));

            var seccionParameter = seccion != null ?
                new ObjectParameter("seccion", seccion) :
                new ObjectParameter("seccion", typeof(string));

            var idSeccionParameter = idSeccion.HasValue ?
                new ObjectParameter("idSeccion", idSeccion) :
                new ObjectParameter("idSeccion", typeof(int));

            var subSeccionParameter = subSeccion != null ?
                new ObjectParameter("subSeccion", subSeccion) :
                new ObjectParameter("subSeccion", typeof(string));

            var idLineaParameter = idLinea.HasValue ?
                new ObjectParameter("idLinea", idLinea) :
                new ObjectParameter("idLinea", typeof(int));

            var porc_RetICAParameter = porc_RetICA.HasValue ?
                new ObjectParameter("porc_RetICA", porc_RetICA) :
                new ObjectParameter("porc_RetICA", typeof(decimal));

            var vrImpConsumoParameter = vrImpConsumo.HasValue ?
                new ObjectParameter("vrImpConsumo", vrImpConsumo) :
                new ObjectParameter("vrImpConsumo", typeof(decimal));

            // The three output parameters are passed as the caller built them. Their values are
            // set on those same objects after execution, and the caller reads them from there.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ventasproc_MovAgrup", idEncabBasadoParameter, idMonedaParameter, fechaParameter, fechaVenceParameter, idDocumentoParameter, idCliente1Parameter, idCliente2Parameter, idVendeParameter, idEncabParameter, notaParameter, idDocumentoCruceParameter, saldoPendienteParameter, idDocEncabParameter, centroCostoParameter, idCentroCostoParameter, notaMovParameter, idBodegaTrasParameter, idUsuarioParameter, seccionParameter, idSeccionParameter, subSeccionParameter, idLineaParameter, porc_RetICAParameter, vrImpConsumoParameter, mensaje, docId_Nuevo, mensajeE);
        }
    }
}
