/*
 * Every operation below is a stateless pass-through: it creates a new Common for that one call,
 * hands over its arguments without checking them, and returns the result unchanged, so nothing
 * here keeps state between requests. On an exception the order is fixed. First the error is
 * written through LansazoException.CreateLog, using a fixed prefix joined with
 * exc.ToErrorString(). Then a FaultException<LansazoException> is thrown. Its reason is
 * exc.Message, and its detail carries the message, the error string, the operation's name and the
 * stack trace. No failure is turned into a default return value.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_RIPS that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// A null or empty idEncab reaches Common exactly as given; what comes back for it is
        /// decided there, and only an exception changes the path.
        /// </summary>
        public List<Rips_Encabezados> Rips_EncabezadosGet(int[] idEncab)
        {
            try
            {
                // No Common instance is shared between requests; each call builds and uses its
                // own.
                return new Common().Rips_EncabezadosGet(idEncab);
            }
            catch (Exception exc)
            {
                // Logging comes before the throw, so the server keeps the full ToErrorString()
                // text even though the client only receives what the fault carries.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The detail arguments are, in order, message, error string, operation name and
                // stack trace. The name is a string literal, so renaming the method leaves the old
                // name in faults unless this text is changed too.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_EncabezadosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// REnc is forwarded without a null check. The int returned is whatever Common yields, and
        /// a failed save reaches the client as a fault, not as a special int.
        /// </summary>
        public int Rips_EncabezadosSaveChange(Rips_Encabezados REnc)
        {
            try
            {
                return new Common().Rips_EncabezadosSaveChange(REnc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_EncabezadosSaveChange", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no input; an empty list from Common reaches the client as an empty list, and only
        /// an exception becomes a fault.
        /// </summary>
        public List<EntidadBaseUI> Rips_AreasTiposFillCombos()
        {
            try
            {
                return new Common().Rips_AreasTiposFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_AreasTiposFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same combo pattern as Rips_AreasTiposFillCombos: no filtering, sorting or caching
        /// happens in this layer.
        /// </summary>
        public List<EntidadBaseUI> Rips_HoraTiposFillCombos()
        {
            try
            {
                return new Common().Rips_HoraTiposFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_HoraTiposFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> Rips_ServicioClasesFillCombos()
        {
            try
            {
                return new Common().Rips_ServicioClasesFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal "Rips_ServicioClasesFillCombos" is what tells this failure apart
                // from the other combo operations, which share the same prefix and message layout.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_ServicioClasesFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> Rips_DiaTiposFillCombos()
        {
            try
            {
                return new Common().Rips_DiaTiposFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_DiaTiposFillCombos", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> Rips_TransporteTiposFillCombos()
        {
            try
            {
                // Nothing is cached, so every request for these entries goes through a new Common
                // call.
                return new Common().Rips_TransporteTiposFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_TransporteTiposFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The dates and ids arrive as strings and are not parsed here. Any format problem shows up
        /// only if Common throws, and then as a fault tagged Rips_GetInformeRIPS.
        /// </summary>
        public List<GetInformeRIPS_Result> Rips_GetInformeRIPS(string fechaIni, string fechaFin, string idEmpresas, string idInventario)
        {
            try
            {
                return new Common().Rips_GetInformeRIPS(fechaIni, fechaFin, idEmpresas, idInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetInformeRIPS", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// startStr and idsEx go through untouched; any limit on how many diagnostics come back,
        /// and how excluded ids are matched, is applied inside Common.
        /// </summary>
        public List<Rips_Diagnosticos> Rips_GetTopFiveDiagnostics(string startStr, int[] idsEx)
        {
            try
            {
                return new Common().Rips_GetTopFiveDiagnostics(startStr, idsEx);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetTopFiveDiagnostics", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Whatever Common returns for an unknown cod is passed back as is; only an exception is
        /// turned into a fault.
        /// </summary>
        public Rips_Diagnosticos Rips_GetDiagnosticsByCod(string cod)
        {
            try
            {
                return new Common().Rips_GetDiagnosticsByCod(cod);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetDiagnosticsByCod", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Unlike the single-code lookup above, this takes an array; duplicates or an empty array
        /// are forwarded without change.
        /// </summary>
        public List<Rips_Diagnosticos> Rips_GetDiagnosticsById(int[] ids)
        {
            try
            {
                return new Common().Rips_GetDiagnosticsById(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetDiagnosticsById", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// rd is not validated here, and the int returned is Common's.
        /// </summary>
        public int Rips_DiagnosticosSaveChanges(Rips_Diagnosticos rd)
        {
            try
            {
                return new Common().Rips_DiagnosticosSaveChanges(rd);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_DiagnosticosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// This lookup pairs with Rips_GetCodigoInternoByIdCliente below. Neither one checks that
        /// its input exists, so a miss returns whatever Common gives.
        /// </summary>
        public int Rips_GetIdClienteByCodigoInterno(string codigo)
        {
            try
            {
                return new Common().Rips_GetIdClienteByCodigoInterno(codigo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetIdClienteByCodigoInterno", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The reverse of the lookup above: an int id in, Common's string out, with no caching
        /// between the two directions.
        /// </summary>
        public string Rips_GetCodigoInternoByIdCliente(int idCliente)
        {
            try
            {
                return new Common().Rips_GetCodigoInternoByIdCliente(idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetCodigoInternoByIdCliente", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Like the other combo operations, this takes no input and passes Common's list back
        /// unchanged.
        /// </summary>
        public List<EntidadBaseUI> Rips_TiposAfiliacionFillCombos()
        {
            try
            {
                return new Common().Rips_TiposAfiliacionFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_TiposAfiliacionFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// rta goes to Common as is. A failure is never reported through the returned int here,
        /// only through the fault.
        /// </summary>
        public int Rips_TiposAfiliacionSaveChanges(Rips_TiposAfiliacion rta)
        {
            try
            {
                return new Common().Rips_TiposAfiliacionSaveChanges(rta);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_TiposAfiliacionSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no input; each call asks Common again.
        /// </summary>
        public int Rips_TiposAfiliacionMaxima()
        {
            try
            {
                return new Common().Rips_TiposAfiliacionMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_TiposAfiliacionMaxima", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// A true or false from Common passes through. An exception never becomes false here but is
        /// sent as a fault, so callers have to handle both outcomes.
        /// </summary>
        public bool Rips_EncabezadosOrdenamientoValidarRepetidos(string NumOrdenamiento)
        {
            try
            {
                return new Common().Rips_EncabezadosOrdenamientoValidarRepetidos(NumOrdenamiento);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_EncabezadosOrdenamientoValidarRepetidos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Mirror of Rips_GetIdBodegaByCodigoBodega: an int id in, Common's string code out.
        /// </summary>
        public string Rips_GetCodigoBodegaByIdBodega(int idBodega)
        {
            try
            {
                return new Common().Rips_GetCodigoBodegaByIdBodega(idBodega);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetCodigoBodegaByIdBodega", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Abrev is passed through without trimming or case change, so the matching rules are
        /// entirely Common's.
        /// </summary>
        public int Rips_GetIdBodegaByCodigoBodega(string Abrev)
        {
            try
            {
                return new Common().Rips_GetIdBodegaByCodigoBodega(Abrev);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetIdBodegaByCodigoBodega", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Both parameters are optional. Rips_GetVRipsEncabezados() forwards (null, null), and
        /// Rips_GetVRipsEncabezados(7) forwards (7, null); what null means is decided by Common.
        /// </summary>
        public List<VRips_Encabezados> Rips_GetVRipsEncabezados(int? idencab=null, int[] idsExcluded=null)
        {
            try
            {
                return new Common().Rips_GetVRipsEncabezados(idencab, idsExcluded);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_GetVRipsEncabezados", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// A null idEncabMov is passed through as null rather than 0, and the bool result is
        /// Common's.
        /// </summary>
        public bool Rips_SetRipEncabezado(int idRip, int? idEncabMov)
        {
            try
            {
                return new Common().Rips_SetRipEncabezado(idRip, idEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_SetRipEncabezado", exc.StackTrace), exc.Message);
            }
        }

        public List<VRips_Encabezados> Rips_VRipsEncabezadosFind(bool todos, int idPaciente=0, int idMedico=0, int idEnfermero=0, int idElaboro=0, int idSolicitante=0, int idConductor=0, int idInventario=0, int idEncabMov=0)
        {
            try
            {
                // Argument order must match the signature exactly. All eight filters are int, so a
                // swapped pair would still compile and filter on the wrong field.
                return new Common().Rips_VRipsEncabezadosFind(todos, idPaciente, idMedico, idEnfermero, idElaboro, idSolicitante, idConductor, idInventario, idEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_VRipsEncabezadosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same bool pattern as the Ordenamiento check above, but for NumConsecutivo; the string is
        /// not trimmed or checked for null here.
        /// </summary>
        public bool Rips_EncabezadosConsecutivoValidarRepetidos(string NumConsecutivo)
        {
            try
            {
                return new Common().Rips_EncabezadosConsecutivoValidarRepetidos(NumConsecutivo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_EncabezadosConsecutivoValidarRepetidos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no input; every call asks a new Common for the consecutive string, with no caching
        /// in this layer.
        /// </summary>
        public string Rips_ConsecutivoNuevo()
        {
            try
            {
                return new Common().Rips_ConsecutivoNuevo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_ConsecutivoNuevo", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's count for idEncabMov; a failed count comes back as a fault, never as 0.
        /// </summary>
        public int Rips_CountByIdEncabMov(int idEncabMov)
        {
            try
            {
                return new Common().Rips_CountByIdEncabMov(idEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_CountByIdEncabMov", exc.StackTrace), exc.Message);
            }
        }
    }
}
