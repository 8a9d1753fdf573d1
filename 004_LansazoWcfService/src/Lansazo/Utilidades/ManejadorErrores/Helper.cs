using System;

namespace Lansazo.Utilidades.ManejadorErrores
{
    /// <summary>Exception helpers that Common.24.InventariosFormulasSaveChanges.cs calls.</summary>
    public static class Helper
    {
        /// <summary>The innermost exception (the one that caused the others).</summary>
        public static Exception GetInnerException(Exception ex)
        {
            return ex.GetBaseException();
        }
    }
}
