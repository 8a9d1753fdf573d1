using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.EncabezadosSaveChanges.cs: ApplyEncabezadoChange(Encabezado, EncabezadosP.EncabezadosSaveChanges_CREATE / _UPDATE
        // / _DELETE): the action each save passes its shared body, as the other wrappers of this pattern pass
        // theirs (nvo => nvo.setStateAdded(), LansazoServiceRest.CuentasTiposPuc.cs): the record state the header is saved with.
        private static class EncabezadosP
        {
            internal static void EncabezadosSaveChanges_CREATE(Encabezados encabezado) => encabezado.MarkAsAdded();
            internal static void EncabezadosSaveChanges_UPDATE(Encabezados encabezado) => encabezado.MarkAsModified();
            internal static void EncabezadosSaveChanges_DELETE(Encabezados encabezado) => encabezado.MarkAsDeleted();
        }
    }
}
