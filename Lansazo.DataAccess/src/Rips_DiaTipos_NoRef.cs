namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    /// <remarks>
    ///     Esta clase no espeja directamente la estructura de una tabla de una base de datos.
    /// </remarks>
    public class Rips_DiaTipos_NoRef
    {
        #region Propiedades primitivas

        /// <summary>
        /// Plain copy with no change notices, no tracking and no back-link fixup.
        /// </summary>
        public int IdTipoDia{ get; set; }


        public string NomTipoDia{ get; set; }


        public string AbrevTipoDia{ get; set; }


        #endregion

        #region Propiedades de navegación
        
        /// <summary>
        /// Not created automatically and may be null.
        /// </summary>
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados{ get; set; }
        #endregion
    }
}
