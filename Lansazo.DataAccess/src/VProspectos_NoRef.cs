/*
 * Holds one prospect's record as flat values: contact data, the names of the related advisor,
 * company, city, state, group, medium and products, a proposal amount, follow-up and validity
 * dates, and a block of signature fields. Every member is an auto-property with no validation,
 * change notification or change tracking, so assigning a value only stores it.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    
    public partial class VProspectos_NoRef
    {
        
        /// <summary>
        /// The only integer member on the type; every other field is text, an amount or a date.
        /// </summary>
        public int IdProspecto
        {
            get;
            set;
        }
        
        public string Nombres
        {
            get;
            set;
        }
        
        public string Correo
        {
            get;
            set;
        }
        
        public string Correo2
        {
            get;
            set;
        }
        
        public string Cargo
        {
            get;
            set;
        }
        
        public string NomAsesor
        {
            get;
            set;
        }
        
        public string NomEmpresa
        {
            get;
            set;
        }
        
        public string Direccion
        {
            get;
            set;
        }
        
        public string Celular
        {
            get;
            set;
        }
        
        public string Telefono
        {
            get;
            set;
        }
        
        public string NomCiudad
        {
            get;
            set;
        }
        
        public string Nota
        {
            get;
            set;
        }
        
        public string NomEstado
        {
            get;
            set;
        }
        
        public string NomGrupo
        {
            get;
            set;
        }
        
        public string NomMedio
        {
            get;
            set;
        }
        
        public string NomProducto
        {
            get;
            set;
        }
        
        public string NomClienteAsociado
        {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable, so a prospect with no proposal keeps null here rather than 0; reading Value
        /// without checking HasValue throws InvalidOperationException when it is null.
        /// </summary>
        public Nullable<decimal> ValorPropuesta
        {
            get;
            set;
        }
        
        /// <summary>
        /// Null means no next contact date is recorded, which is distinct from every real DateTime
        /// value.
        /// </summary>
        public Nullable<System.DateTime> FechaSigContacto
        {
            get;
            set;
        }
        
        public string NomProductoComp
        {
            get;
            set;
        }
        
        public string TituloPref
        {
            get;
            set;
        }
        
        public Nullable<System.DateTime> FechaVigencia
        {
            get;
            set;
        }
        
        /// <summary>
        /// The Firma-prefixed properties through FirmaTituloPref form a separate signature block,
        /// independent of the prospect's own Cargo, Celular, Correo and TituloPref, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public string FirmaCargo
        {
            get;
            set;
        }
        
        public string FirmaCelular
        {
            get;
            set;
        }
        
        public string FirmaCorreo
        {
            get;
            set;
        }
        
        public string FirmaNombre
        {
            get;
            set;
        }
        
        public string FirmaSkypeId
        {
            get;
            set;
        }
        
        public string FirmaTelFijo
        {
            get;
            set;
        }
        
        public string FirmaTituloPref
        {
            get;
            set;
        }
    }
}
