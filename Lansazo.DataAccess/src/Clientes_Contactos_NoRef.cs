/*
 * Holds one contact's scalar values together with its related client, clinical-history and header
 * records, and contains no logic of its own.
 */
namespace Lansazo.DataAccess
{
    #region Using

    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Modelo de la tabla(Clientes_Contactos).
    /// </summary>
    public class Clientes_Contactos_NoRef
    {
        #region Constructor

        /// <summary>
        /// Entregar información de Clientes_Contactos_NoRef
        /// </summary>
        public Clientes_Contactos_NoRef()
        {
         
        }

        #endregion

        #region Propiedades
        
        public int IdContacto { get; set; }
        
        /// <summary>
        /// Nothing in this class keeps IdCliente and Clientes in step, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public int IdCliente { get; set; }
        
        public string Nombres { get; set; }
        
        public string Telefono { get; set; }
        
        public string Email { get; set; }
        
        public string Cargo { get; set; }
        
        public string Celular { get; set; }
        
        public string Parentesco { get; set; }

        #endregion

        #region Propiedades de Navegación

        /// <summary>
        /// The empty constructor assigns no collection, so each navigation collection stays null
        /// until something sets it.
        /// </summary>
        public virtual ICollection<Clientes_Historia_Clinica_Contactos_NoRef> Clientes_Historia_Clinica_Contactos { get; set; }

        public virtual ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica { get; set; }

        /// <summary>
        /// Holds the same element type as Clientes_Historia_Clinica, but the two are independent
        /// properties.
        /// </summary>
        public virtual ICollection<Clientes_Historia_Clinica_NoRef> Clientes_Historia_Clinica1 { get; set; }

        public virtual Clientes_NoRef Clientes { get; set; }

        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }

        #endregion
    }
}
