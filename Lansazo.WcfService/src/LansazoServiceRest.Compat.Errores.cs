using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    // The error-reporting names that the catch blocks of the LansazoServiceRest files call (each
    // file from its own version, under its own name), joined to the project's one logging facility,
    // Lansazo.General.LansazoLog (through the global Log class).
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.PlantillasCodeBar.MaximosYMinimos.cs: error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex)).
        private static class error
        {
            internal static void ControlarError(string procedimiento, int id, string pila, string mensaje) => Log.Error(procedimiento, id, mensaje, pila);
            internal static void ControlarError(Exception ex) => Log.Error(LansazoLog.DescribeException(ex));

            // The method named in the first frame of the stack trace ("at Namespace.Class.Method(...)").
            internal static string GetProcedimiento(string pila)
            {
                if (string.IsNullOrEmpty(pila)) return string.Empty;
                string linea = pila.Split('\n')[0].Trim();
                if (linea.StartsWith("at ")) linea = linea.Substring(3);
                int parentesis = linea.IndexOf('(');
                return parentesis > 0 ? linea.Substring(0, parentesis) : linea;
            }

            internal static int GetId(Exception ex) => ex.GetBaseException().HResult;
            internal static string GetMensaje(Exception ex) => Log.GetMessage(ex);
        }

        // LansazoServiceRest.ProspectosBodegasBalanzas.cs, LansazoServiceRest.EncabezadosCont.Especial.cs
        private static class Mensajes
        {
            internal static void ExcepcionInmediata(string texto, Exception e, bool excepcionMasInterna = true, bool ocultarExcepcion = false, string urlExceptionHandlingRemoto = null)
            {
                Exception registrada = excepcionMasInterna ? e.GetBaseException() : e;
                Log.Error(texto, ocultarExcepcion ? registrada.Message : LansazoLog.DescribeException(registrada), urlExceptionHandlingRemoto);
            }

            internal static void ExcepcionInmediata(Exception e) => ExcepcionInmediata(string.Empty, e);
            internal static void ErrorExcepcion(string texto, string excepcion) => Log.Error(texto, excepcion);
            internal static void ErrorExcepcion(string excepcion) => Log.Error(excepcion);
        }

        // LansazoServiceRest.EncabezadosCont.Especial.cs: "Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "]."
        // (the name Errores is LansazoServiceRest.HistoriaClinica.Odontologia.cs's method, LansazoServiceRest.Compat.Conversiones.cs)
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ObtenerNameSpaceMetodoActual()
        {
            var metodo = new StackFrame(1).GetMethod();
            return metodo == null ? string.Empty : metodo.DeclaringType?.FullName + "." + metodo.Name;
        }

        // LansazoServiceRest.EncabezadosSaveChanges.cs, LansazoServiceRest.svc.cs: Mensaje.Concatenar("Error en: ", Mensaje.MetodoActual(2), ...),
        // and the message that SoporteClientes.Soporte.ControlExcepciones receives (new Mensaje(titulo, texto, nivel, detalle)).
        private class Mensaje
        {
            private readonly string titulo, texto, nivel, detalle;

            internal Mensaje(string titulo, string texto, string nivel, string detalle)
            {
                this.titulo = titulo; this.texto = texto; this.nivel = nivel; this.detalle = detalle;
            }

            internal string Nivel => nivel;

            public override string ToString() => LansazoLog.JoinParts(titulo, texto, detalle);

            internal static string Concatenar(params object[] partes) => string.Concat(partes);

            // The method "saltos" frames up the stack from the caller of MetodoActual (1: the caller itself).
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static string MetodoActual(int saltos)
            {
                var metodo = new StackFrame(saltos).GetMethod();
                return metodo == null ? string.Empty : metodo.DeclaringType?.Name + "." + metodo.Name;
            }
        }

        // LansazoServiceRest.svc.cs
        private static class SoporteClientes
        {
            internal static class Soporte
            {
                internal static void ControlExcepciones(string mensaje) => Log.Error(mensaje);
                internal static void ControlExcepciones(Mensaje mensaje) => LansazoLog.WriteEntry(mensaje.Nivel, mensaje.ToString());
            }
        }

        // LansazoServiceRest.Auditoria.ClientesCuentas.cs: clsTraza.Add(clsError.GetErrorSimple(modulo, clsExcepcion.ExceptionToString(ex), fragmento, clsExcepcion.ExceptionTreeToString(ex))).
        private static class clsTraza
        {
            internal static void Add(string error) => Log.Error(error);
        }

        private static class clsError
        {
            internal static string GetErrorSimple(string modulo, string excepcion, string fragmento, string arbol) => LansazoLog.JoinParts(modulo, excepcion, fragmento, arbol);
        }

        private static class clsExcepcion
        {
            internal static string ExceptionToString(Exception ex) => ex.Message;
            internal static string ExceptionTreeToString(Exception ex) => LansazoLog.DescribeException(ex);
        }

        // LansazoServiceRest.PermisosAlertas.CalendariosFestivos.cs: utilidadesServicio.HandleException("Service WARNING", texto, ex).
        private static class utilidadesServicio
        {
            internal static void HandleException(string titulo, string mensaje, Exception ex) => Log.Error(titulo, mensaje, LansazoLog.ChainMessages(ex));
        }

        // LansazoServiceRest.Generales.HistClinConsecutivos.cs: LogErrores.EscribirTxt(new MensajesDeError(codigo, mensaje, titulo, detalle), AMsgTypeInOut.Out).
        private enum AMsgTypeInOut { In, Out }

        private class MensajesDeError
        {
            internal readonly string Codigo, Mensaje, Titulo, Detalle;

            internal MensajesDeError(string codigo, string mensaje, string titulo, string detalle)
            {
                Codigo = codigo; Mensaje = mensaje; Titulo = titulo; Detalle = detalle;
            }
        }

        private static class LogErrores
        {
            internal static void EscribirTxt(MensajesDeError error, AMsgTypeInOut tipo) => Log.Error(tipo, error.Codigo, error.Titulo, error.Mensaje, error.Detalle);
        }

        // The code that LansazoServiceRest.Generales.HistClinConsecutivos.cs's log entries carry where no code of their own is given.
        private static class MGeneral
        {
            internal const string Clase = nameof(LansazoServiceRest);
        }

        // LansazoServiceRest.Nomina.BasesGet.cs
        private static class ClaseGeneral
        {
            internal static class General
            {
                internal static void TratamientoExcepcion(Exception ex) => Log.Error(LansazoLog.DescribeException(ex));
            }
        }

        // LansazoServiceRest.Clientes.SaveChanges.cs: HttpContext.Current.Trace.Write(Metodos.Msg(ex)).
        private static class Metodos
        {
            internal static string Msg(Exception ex) => LansazoLog.DescribeException(ex);
        }

        // LansazoServiceRest-Medios_Magneticos.cs: WriteLog(Format.FormatException(ex)).
        private static class Format
        {
            internal static string FormatException(Exception ex) => LansazoLog.DescribeException(ex);
        }

        // LansazoServiceRest.Nomina.CentrosCostos.cs: Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""), the module its entries name.
        private static class Nomina
        {
            internal const string C_ModuloNomina = "Nomina";
        }

        // LansazoServiceRest.ParametrosRecursos.DocRecursosEncabezados.cs: the message, ConstantesGlobales.SeparadorMensajes, then the stack trace.
        private static class ConstantesGlobales
        {
            internal static readonly string SeparadorMensajes = Environment.NewLine;
        }

        // LansazoServiceRest.ParametrosRecursos.DocRecursosEncabezados.cs: Log.Error(AccessSrv_TrackError(e)).
        private static string AccessSrv_TrackError(Exception e) => LansazoLog.DescribeException(e);

        // LansazoServiceRest.CuentasSaveChanges.cs: this.ctx_SaveChanges(ciudad, marca), the save of its create, update and
        // delete of cities: the _NoRef copy becomes a Ciudades, the caller's action sets its state, Common saves it.
        private ModificacionUI_V2 ctx_SaveChanges(Ciudades_NoRef ciudad, Action<Ciudades> marca)
        {
            Ciudades entidad = NoRefCopy.CopyProperties(ciudad, new Ciudades());
            marca(entidad);
            return new Common().CiudadesSaveChanges(entidad);
        }

        // LansazoServiceRest.Nomina.CentrosCostos.cs: the state marks its contract cost-center and scheduled-item saves pass to
        // ExecuteCentroCostosSave / ExecuteItemsProgramadosSave (as LansazoServiceRest.Nomina.CommonOps.cs's
        // DelegateCache marks them).
        private static void AddContratoCentroCostos(Nomina_Contratos_CentroCostos entity) => MarkObjectTracker.MarkAsAdded(entity);
        private static void UpdateContratoCentroCostos(Nomina_Contratos_CentroCostos entity) => MarkObjectTracker.MarkAsModified(entity);
        private static void DeleteContratoCentroCostos(Nomina_Contratos_CentroCostos entity) => MarkObjectTracker.MarkAsDeleted(entity);
        private static void AddItemsProgramados(Nomina_ItemsProgramados entity) => MarkObjectTracker.MarkAsAdded(entity);
        private static void UpdateItemsProgramados(Nomina_ItemsProgramados entity) => MarkObjectTracker.MarkAsModified(entity);
        // LansazoServiceRest.Nomina.ItemsProgramadosUgpp.cs passes the same marks to ApplyItemsProgramadosChanges, ApplyMovimientoChanges
        // and ApplyMotivoRetiroChanges.
        private static void DeleteItemsProgramados(Nomina_ItemsProgramados entity) => MarkObjectTracker.MarkAsDeleted(entity);
        private static void AddNominaMovimientoItem(Nomina_Movimientos entity) => MarkObjectTracker.MarkAsAdded(entity);
        private static void UpdateNominaMovimientoItem(Nomina_Movimientos entity) => MarkObjectTracker.MarkAsModified(entity);
        private static void DeleteNominaMovimientoItem(Nomina_Movimientos entity) => MarkObjectTracker.MarkAsDeleted(entity);
        private static void AddMotivosRetiro(Nomina_Motivos_Retiro entity) => MarkObjectTracker.MarkAsAdded(entity);
        private static void UpdateMotivosRetiro(Nomina_Motivos_Retiro entity) => MarkObjectTracker.MarkAsModified(entity);
        private static void DeleteMotivosRetiro(Nomina_Motivos_Retiro entity) => MarkObjectTracker.MarkAsDeleted(entity);

        // LansazoServiceRest.DocElectronicos.Equivalencias.cs: this.ReportarExepcion(operacion, tipo, mensaje, pila) and this.ReportarExepcion(ex).
        private void ReportarExepcion(string operacion, string tipo, string mensaje, string pila) => Log.Error(operacion, tipo, mensaje, pila);
        private void ReportarExepcion(Exception ex) => Log.Error(LansazoLog.DescribeException(ex));

        // LansazoServiceRest.CuentasSaveChanges.cs: the back end it reaches through this.ctx (a new Common, as
        // LansazoServiceRest.BackEnd.Wrappers.cs gives under the other versions' names).
        private Common ctx => new Common();

        // The date a client sends as text, under the names of each version's files (LansazoServiceRest.Encabezados.Find.cs
        // GetDateFromString, .DocElectronicos.SaveChanges.cs toDate, LansazoServiceRest.cs ConvertirFecha,
        // .Auditoria.Encabezados.cs ConvertirStringAFecha, .NomElectronica.DetallesRadian.cs ConvertFromStringToDateTime,
        // .Prospectos.cs FechaDevolver). Text that is no date throws, and
        // the callers' catch blocks log it and answer null, as their comments say.
        private static DateTime ConvertirFecha(string fecha) => Convert.ToDateTime(fecha);
        private static DateTime GetDateFromString(string fecha) => ConvertirFecha(fecha);
        private static DateTime toDate(string fecha) => ConvertirFecha(fecha);
        private static DateTime ConvertirStringAFecha(string fecha) => ConvertirFecha(fecha);
        private static DateTime ConvertFromStringToDateTime(string fecha) => ConvertirFecha(fecha);
        private static DateTime FechaDevolver(string fecha) => ConvertirFecha(fecha);

        // LansazoServiceRest.xaml.cs: ObtenerDatos<TResultado, TRegistro>(registro, conversion) runs the
        // conversion on the record it is given and answers its result.
        private static TResultado ObtenerDatos<TResultado, TRegistro>(TRegistro registro, Func<TRegistro, TResultado> conversion) => conversion(registro);

        // The NoRef-to-entity copies each version's files call under their own names (LansazoServiceRest.xaml.cs
        // CopiarPropiedades, .FormasPago.PagosDet.cs EncPagoDetMapToEntidad/PagFormMapToEntidad/FormPagMapToEntidad,
        // .HistoriaClinica.Evolucion.cs CopiarCambios, -Medios_Magneticos.cs NoRefToEntity_*), joined to the project's
        // one copy of the columns between an entity and its _NoRef form (Lansazo.DataAccess.NoRefCopy).
        private static void CopiarPropiedades(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        private static void EncPagoDetMapToEntidad(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        private static void PagFormMapToEntidad(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        private static void FormPagMapToEntidad(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        private static void CopiarCambios(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        private static void NoRefToEntity_Paises(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        private static void NoRefToEntity_MediosMag_ConceptosAgrupacion(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
        private static void NoRefToEntity_Cruces(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.DelegateCache.MediosMagPlantillas.cs: Json.PopulatePrivate(destino, origen) fills the new _NoRef (or entity) from the
        // other form, only the members both declare.
        private static class Json
        {
            internal static void PopulatePrivate(object destino, object origen) => NoRefCopy.CopyProperties(origen, destino);
        }

        // LansazoServiceRest.Generales.EstadoResultados.cs: ManejadorErrores(mensaje, origen, pila).
        private static void ManejadorErrores(string mensaje, string origen, string pila) => Log.Error(mensaje, origen, pila);

        // LansazoServiceRest_Nomina.cs: salida = Notification(false, "Se presentaron problemas ..."), the reply
        // that tells the client whether the save went through (HubieronErrores 0) and why not.
        private static ModificacionUI_V2 Notification(bool exito, string mensaje)
        {
            return new ModificacionUI_V2 { HubieronErrores = exito ? 0 : 1, Mensaje = mensaje };
        }
    }

    // The exception (and list) helpers that the LansazoServiceRest and LansazoService files call on an
    // exception under the names of their versions, joined to the logging facility.
    internal static class LansazoServiceExceptionExtensions
    {
        // LansazoServiceRest.EncabezadosCont.Especial.cs: Mensajes.ErrorExcepcion(texto, e.CrearExcepcion()).
        internal static string CrearExcepcion(this Exception ex) => LansazoLog.DescribeException(ex);

        // LansazoServiceRest.CuentasTiposPuc.cs, LansazoServiceRest.ClientesTiposDirecciones.cs, LansazoServiceRest.UsuariosSaveChanges.cs: Utilidades.CrearLog(ex.CrearDescripcion()).
        internal static string CrearDescripcion(this Exception ex) => LansazoLog.DescribeException(ex);

        // LansazoServiceRest_ActivosConta.cs: Lansazo.DefenseIntegration.UtilidadesLog.Error(e.ErrorDetalle()).
        internal static string ErrorDetalle(this Exception ex) => LansazoLog.DescribeException(ex);

        // LansazoServiceRest.Sync.Parametros.cs: paramsToSave.Each(p => p.MarkAsAdded()), the action run on every element.
        internal static void Each<T>(this IEnumerable<T> elementos, Action<T> accion)
        {
            foreach (T elemento in elementos) accion(elemento);
        }

        // LansazoServiceRest.GetMediosXML1003a1012.cs: _ = ex.LogError(origen, mensaje, pila); the entry as logged.
        internal static string LogError(this Exception ex, string origen, string mensaje, string pila)
        {
            string entrada = LansazoLog.JoinParts(origen, mensaje, pila);
            Log.Error(entrada);
            return entrada;
        }
    }

    // LansazoServiceRest.Rips.cs: Common.LogErrorFactory(texto), the catch blocks' log entry.
    public partial class Common
    {
        internal static void LogErrorFactory(string mensaje) => Log.Error(mensaje);
    }

    // LansazoServiceRest_Produccion.cs: CommonLog.LogError(Helpers.ConvertException2String(ex)), joined to
    // the service's Helpers (Lansazo/WcfService/Helpers.cs).
    public static partial class Helpers
    {
        public static string ConvertException2String(Exception ex) => LansazoLog.DescribeException(ex);
    }

    // The text helpers that the LansazoService and LansazoServiceRest files call on a string under the
    // names of their versions, joined to one behaviour each: null or empty (string.IsNullOrEmpty), null
    // or blank (string.IsNullOrWhiteSpace), text to int (CommonTextExtensions.aInt: 0 for text that is
    // no number; int.TryParse where the caller takes the success), text to bool (Convert.ToBoolean:
    // "true"/"false" in any case; other text throws), id lists split on their separator.
    internal static class LansazoServiceTextExtensions
    {
        internal static bool IsEmptyOrNull(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool EsNuloOVacio(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool EmpIsNullOrEmpty(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool isVacio(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool esVacio(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool EsVacio(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool VaciaONula(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool Esta_NuloOVacio(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool NullOEmpty(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool IsNullOrEmpty_IsNullOrWhiteSpace(this string texto) => string.IsNullOrWhiteSpace(texto);
        internal static bool IsNot_NullOrVacio(this string texto) => !string.IsNullOrEmpty(texto);
        internal static bool NoVacio(this string texto) => !string.IsNullOrEmpty(texto);
        internal static bool IsNotEmpty(this string texto) => !string.IsNullOrEmpty(texto);
        internal static bool IsEmpty(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool IsNull(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool ToVacio(this string texto) => string.IsNullOrEmpty(texto);
        internal static bool IsAllEmpty(this string texto) => string.IsNullOrWhiteSpace(texto);
        internal static bool HasValue(this string texto) => !string.IsNullOrEmpty(texto);
        internal static bool IsNotNullOrEmpty(this string texto) => !string.IsNullOrEmpty(texto);

        internal static int toInt(this string texto) => texto.aInt();
        internal static int A_Int(this string texto) => texto.aInt();
        internal static int ToInt2(this string texto) => texto.aInt();
        internal static int uToInt32(this string texto) => texto.aInt();
        internal static int aIntOrDefault(this string texto) => texto.aInt();
        internal static int GetInt(this string texto) => texto.aInt();
        internal static int ToIntObject(this string texto) => texto.aInt();
        internal static bool TryInt(this string texto, out int valor) => int.TryParse(texto, out valor);
        internal static bool EsEntero(this string texto, out int valor) => int.TryParse(texto, out valor);

        // The id lists the clients send, one separator between ids ("3t17t42" with "t", "3|17" with Sp.T).
        internal static IEnumerable<int> SplitToInt(this string texto, string separador) => texto.Split(new[] { separador }, StringSplitOptions.None).Select(int.Parse);
        internal static string[] mySplit(this string texto, string separador) => texto.Split(new[] { separador }, StringSplitOptions.None);

        // The date a client sends as text (LansazoServiceRest.DocElectronicos.SaveChanges.cs), as Convert.ToDateTime reads it.
        internal static DateTime ToDateTimeObject(this string texto) => Convert.ToDateTime(texto);

        internal static bool toBoolean(this string texto) => Convert.ToBoolean(texto);
        internal static bool aBool(this string texto) => Convert.ToBoolean(texto);

        // LansazoServiceRest_Nomina.cs: activo.StringABoolean(ref _activo) sets the flag only when the text is a bool.
        internal static void StringABoolean(this string texto, ref bool valor)
        {
            bool leido;
            if (bool.TryParse(texto, out leido)) valor = leido;
        }
    }
}
