namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
        #region Primitive Properties

			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public partial class ConciliacionBanc_Tipos_NoRef
        {
		
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int IdTipo {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string NomTipo {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public bool EsEspecial {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Int16 IdEfecto {get; set; }

        #endregion

        #region Navigation Properties
			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual ICollection<ConciliacionBanc_MovExtracto_NoRef> ConciliacionBanc_MovExtracto { get; set; }

        #endregion

    }
}
