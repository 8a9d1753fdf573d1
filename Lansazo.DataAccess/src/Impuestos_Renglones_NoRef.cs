namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of Impuestos_Renglones without change tracking, change notices or data contract
    /// attributes; setting IdVersion does not touch Impuestos_Versiones.
    /// </summary>
    public class Impuestos_Renglones_NoRef
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public int IdRenglon
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public int NumRenglon
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public int IdVersion
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public string Formula
        {
            get;
            set;
        }
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public string FormulaPers
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        public virtual Impuestos_Versiones_NoRef Impuestos_Versiones
        {
            // Virtual, so a derived or proxy type can supply the related version when it is read;
            // nothing here keeps it in step with IdVersion.
            get;
            set;
        }

        #endregion
    }
}
