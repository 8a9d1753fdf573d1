using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members of Common that Common.141 to Common.183 call and no file holds, under the names
    /// those files use, joined to the members that do the work.
    /// </summary>
    public partial class Common
    {
        /// <summary>The text of a failed save's incident (Common.176): Common's client error text, as <see cref="Errores"/>.</summary>
        public string Create(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Common.160 calls the tables' validation (Common.159) under this name.</summary>
        ModificacionUI_V2 ValidarEncabezadosMesas(Encabezados_Mesas eMesa) => ValidateEncabezadoMesa(eMesa);

        /// <summary>Common.183 calls the route's validation (its CreateDefaultModification) under this name.</summary>
        ModificacionUI_V2 InventariosRutasValidar(Inventarios_RutasProduccion ruta) => CreateDefaultModification(ruta);
    }

    /// <summary>What Common C's files ask of an entity as if it were its own member.</summary>
    public static class CommonC1EntityExtensions
    {
        /// <summary>
        /// Common.157: copies the incoming values onto the row read from the database
        /// (<see cref="DecoupledMerge.MergeDecoupledWithOriginalValues"/>).
        /// </summary>
        public static T ApplyChanges<T>(this T original, T incoming) where T : class, IObjectWithEstate
        {
            return original.MergeDecoupledWithOriginalValues(incoming);
        }
    }
}
