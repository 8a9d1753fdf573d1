using System;
using System.Globalization;
using System.ServiceModel;
using Lansazo.General;

namespace Lansazo.WcfService
{
    // Names that the LansazoServiceRest files call unqualified and no file holds, joined to the
    // project's logging facility (Lansazo.General.LansazoLog) and to plain .NET conversions.
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.HistoriaClinica.Odontologia.cs: EscribirLog(Errores(ex, "Operacion")) / EscribirLog(Errores(ex)):
        // the text of the log entry, the operation's name (when given) and the exception in full.
        private static string Errores(Exception ex, string metodo = null) => LansazoLog.JoinParts(metodo, ex);

        // LansazoServiceRest.CuentasTiposPuc.cs, LansazoServiceRest.ClientesTiposDirecciones.cs, LansazoServiceRest.UsuariosSaveChanges.cs:
        // Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: ...]"):
        // the first line of the log entry, the time and the operation being answered; with
        // conEncabezados, the headers the client sent as well.
        private string CrearHeader(bool conEncabezados)
        {
            var contexto = OperationContext.Current;
            var accion = contexto != null && contexto.IncomingMessageHeaders != null ? contexto.IncomingMessageHeaders.Action : null;
            var texto = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "] [" + GetType().Name + (string.IsNullOrEmpty(accion) ? string.Empty : " " + accion) + "]";
            return conEncabezados ? texto + " " + string.Join("; ", LogUsuario.resultadores()) : texto;
        }

        // LansazoServiceRest.Moneda_TRMDuplicado.cs: SeguridadMiddle.Mapeo(dto, entity): the client's copy onto the new
        // entity that is marked and saved (Parametros, Prefijos, Monedas, Monedas_TRM).
        private static class SeguridadMiddle
        {
            internal static void Mapeo(object origen, object destino) => Lansazo.DataAccess.NoRefCopy.CopyProperties(origen, destino);
        }

        // LansazoServiceRest.Inventarios.Servicios.cs: ServiciosData.Save(servicio, obj): the client's
        // copy onto the new Inventarios row before its state is set and Common saves it.
        private static class ServiciosData
        {
            internal static void Save(Lansazo.DataAccess.Inventarios_NoRef origen, Lansazo.DataAccess.Inventarios destino) => Lansazo.DataAccess.NoRefCopy.CopyProperties(origen, destino);
        }
    }

    // LansazoServiceRest_Nomina.cs: m.Movimiento = (int)MovimientoEnum.Create: the movement code of a
    // row to save, the value of the self-tracking state it stands for.
    internal enum MovimientoEnum
    {
        Create = DataAccess.EntityStateLocal.Added,
        Update = DataAccess.EntityStateLocal.Modified,
        Delete = DataAccess.EntityStateLocal.Deleted
    }

    // Text conversions that the LansazoServiceRest files call on the ids and flags they receive as text.
    internal static class LansazoServiceRestStringExtensions
    {
        // LansazoServiceRest.Sync.Tablas.cs, LansazoServiceRest.Sync.Parametros.cs: "ids.Esta() ? split : null": the text is there.
        internal static bool Esta(this string texto) => texto.HasData();

        // LansazoServiceRest.FormasPago.Find.cs: "if (ids.Validar()) null else split": true when the text gives nothing to split.
        internal static bool Validar(this string texto) => string.IsNullOrWhiteSpace(texto);

        // LansazoServiceRest.Documentos.ListasPrecios.cs, LansazoServiceRest_Conciliacion.cs
        internal static int ToInt32(this string texto) => int.Parse(texto, CultureInfo.InvariantCulture);
        internal static int ToInteger(this string texto) => texto.ToInt32();
        internal static bool ToBoolean(this string texto) => bool.Parse(texto);

        // LansazoServiceRest.Sync.Parametros.cs: Id.To().Boolean(out bool EsActivo): the text read as a flag
        // (false when it is not one); the return value tells whether it was.
        internal static ConversionTexto To(this string texto) => new ConversionTexto(texto);

        internal sealed class ConversionTexto
        {
            private readonly string texto;

            internal ConversionTexto(string texto)
            {
                this.texto = texto;
            }

            internal bool Boolean(out bool valor) => bool.TryParse(texto, out valor);
        }
    }
}

namespace Lansazo.Utilidades
{
    using Lansazo.General;

    // LansazoServiceRest.CuentasTiposPuc.cs, LansazoServiceRest.ClientesTiposDirecciones.cs, LansazoServiceRest.UsuariosSaveChanges.cs:
    // Utilidades.CrearLog(Utilidades.Convert_ToString(...)).
    public static partial class Utilidades
    {
        public static void CrearLog(string mensaje) => LansazoLog.EscribirError(mensaje);

        public static string Convert_ToString(object valor) => Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;
    }
}
