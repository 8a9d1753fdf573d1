using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>The replies the saves of Common.Tickets.Find hand back.</summary>
    public static class ResultadoManager
    {
        /// <summary>Code 105: the save wrote no row, with the text <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        public static ModificacionUI_V2 RecordContextSaveChangesNo_0
        {
            get { return new ModificacionUI_V2(105, Common.NoSeHanRealizadoCambios); }
        }
    }
}
