namespace Lansazo.DataAccess
{
    using System;
    
    #pragma warning disable 1591

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class DocElectronicos_DocRecursos_NoRef
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int IdRecurso { get; set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int IdDoc { get; set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public string Descripcion { get; set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public Nullable<int> IdTipo { get; set; }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual DocElectronicos_NoRef DocElectronicos { get; set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual Parametros_Recursos_NoRef Parametros_Recursos { get; set; }

        #endregion

    }

    #pragma warning restore 1591
}
