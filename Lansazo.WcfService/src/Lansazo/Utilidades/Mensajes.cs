using Lansazo.DataAccess;
using Lansazo.WcfService;

namespace Lansazo.Utilidades
{
    /// <summary>
    /// The replies that the saves of Common.PrefijosSaveChanges.MonedaTRM.cs and Common.EncabezadosLlaves.cs give the user, and the way
    /// Common.EncabezadosLlaves builds a reply from its outcome.
    /// </summary>
    public static partial class Mensajes
    {
        public const string CodigoRequerido = "El código es requerido";
        public const string DescripcionRequerida = "La descripción es requerida";
        public const string MonedaRequerida = "La moneda es requerida";
        /// <summary>The text Common.CentroCostos.SaveChanges gives for a record that already exists.</summary>
        public const string EntidadDuplicada = "Ya existe un registro identico";
        public const string TRMDuplicada = "Ya existe una TRM para la moneda en esa fecha";
        /// <summary>The reply when a save writes no row: the same text as <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        public const string EntidadNoActualizada = Common.NoSeHanRealizadoCambios;

        /// <summary>A save's reply: the outcome as its code (0 when it succeeded) and the text the user is shown.</summary>
        public static ModificacionUI_V2 xav(ResultType resultado, string mensaje)
        {
            return new ModificacionUI_V2((int)resultado, mensaje);
        }
    }

    /// <summary>The outcome of a save (Common.EncabezadosLlaves.cs): 0 when it succeeded, else why it did not.</summary>
    public enum ResultType
    {
        Ok = 0,
        No = 1,
        Exception = 2
    }
}
