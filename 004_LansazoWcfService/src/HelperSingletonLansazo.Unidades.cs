using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The saves of units (LansazoServiceRest.Inventarios_Unidades.cs), through Common.UnidadesSaveChanges.
    public static partial class HelperSingletonLansazo
    {
        public static void Fntr_B_Inventarios_UnidadesSaveChangesCreate(Inventarios_Unidades unidad) => GuardarUnidad(unidad.MarkAsAdded());
        public static void Fntr_B_Inventarios_UnidadesSaveChangesUpdate(Inventarios_Unidades unidad) => GuardarUnidad(unidad.MarkAsModified());
        public static void Fntr_B_Inventarios_UnidadesSaveChangesDelete(Inventarios_Unidades unidad) => GuardarUnidad(unidad.MarkAsDeleted());
        private static void GuardarUnidad(Inventarios_Unidades unidad) => Guardar(unidad, new Common().UnidadesSaveChanges(unidad));
    }
}
