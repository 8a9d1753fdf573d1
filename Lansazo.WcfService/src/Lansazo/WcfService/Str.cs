namespace Lansazo.WcfService
{
    /// <summary>Reply texts under the names Common.Paises uses.</summary>
    public static class Str
    {
        /// <summary>A save that wrote nothing (code 105): Common.NoSeHanRealizadoCambios.</summary>
        public const string ErrGuardarCoa = Common.NoSeHanRealizadoCambios;
    }
}
