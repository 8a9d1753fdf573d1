namespace Lansazo.BusinessEntity.Strings
{
    /// <summary>
    /// Property names that PH_Inmuebles_Propietarios raises in its change notices.
    /// </summary>
    public static class Properties
    {
        public const string PH_Inmuebles_IdInmueble = "IdInmueble";
        public const string PH_Inmuebles_IdPropietario = "IdPropietario";
        public const string PH_Inmuebles_Porcentaje = "Porcentaje";
        public const string PH_Inmuebles_PH_Inmuebles = "PH_Inmuebles";
        public const string PH_Inmuebles_Clientes = "Clientes";
    }
}
