namespace Lansazo.WcfService
{
    /// <summary>
    /// The codes of a company save's reply (Common.Empresas.cs), with the values the same meanings have in
    /// the ModificacionUI codes: 0 saved, 102 a required field left empty, 104 a duplicate, 105
    /// nothing saved, 106 an exception.
    /// </summary>
    public enum ErroresWcfEnum
    {
        CodOk = 0,
        CodIdEmpresaInvalido = 102,
        CodNitVacio = 102,
        CodRepresentanteVacio = 102,
        CodEmpresaDuplicada = 104,
        CodNoGuardado = 105,
        CodBdExcepcion = 106
    }
}
