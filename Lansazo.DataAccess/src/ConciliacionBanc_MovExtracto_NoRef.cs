namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
        #region Primitive Properties

			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public class ConciliacionBanc_MovExtracto_NoRef
        {
		
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int IdMovExt {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public int IdConcil {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<System.DateTime> FechaMov {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public decimal ValorMov {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string DescripMov {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string Referencia1 {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string Referencia2 {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string Referencia3 {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string NumDoc {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<int> IdTipo {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public string Oficina {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<System.DateTime> Hora {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<int> IdAgrup {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<int> IdCliente {get; set; }
			
			
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            public Nullable<int> IdCuenta { get; set; }

        #endregion

        #region Navigation Properties
			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual ICollection<ConciliacionBanc_Cruces_NoRef> ConciliacionBanc_Cruces { get; set; }
			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual ConciliacionBanc_Encabezados_NoRef ConciliacionBanc_Encabezados { get; set; }
			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual ICollection<ConciliacionBanc_MovExtracto_NoRef> ConciliacionBanc_MovExtracto1 { get; set; }
			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual ConciliacionBanc_MovExtracto_NoRef ConciliacionBanc_MovExtracto2 { get; set; }
			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual Cuentas_NoRef Cuentas { get; set; }
			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual ConciliacionBanc_Tipos_NoRef ConciliacionBanc_Tipos { get; set; }
			
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public virtual Clientes_NoRef Clientes { get; set; }

        #endregion

    }
}
