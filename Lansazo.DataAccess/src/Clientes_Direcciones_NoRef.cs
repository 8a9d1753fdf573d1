/*
 * Holds one customer address row as plain auto-properties: its key, the owning customer, address
 * type and city ids, contact text fields and a principal-address flag. It also carries navigation
 * properties to the related city, address type and customer, plus a collection of
 * Encabezados_NoRef. Assigning a navigation property here does not update the matching id or the
 * other side's collection.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Clientes_Direcciones_NoRef
    {
        public System.Int32 IdClienteDir  { get; set; }
        public System.Int32 IdCliente  { get; set; }
        public System.Int32 IdTipoDir  { get; set; }
        public System.String Direccion  { get; set; }
        public System.String DireccionFormato1  { get; set; }
        public System.String DireccionFormato2  { get; set; }
        public System.String Telefonos  { get; set; }
        public System.String Celular  { get; set; }
        public System.String EMail  { get; set; }
        /// <summary>
        /// IdCiudad and EsDirPrincipal are nullable, so an address may have no city and no stated
        /// principal flag.
        /// </summary>
        public System.Nullable<System.Int32> IdCiudad  { get; set; }
        public System.String Nota  { get; set; }
        public System.Nullable<System.Boolean> EsDirPrincipal  { get; set; }
        public System.String Subdivision  { get; set; }
        public System.String CodigoPostal  { get; set; }

        // Reverse navigation
        public virtual Ciudades_NoRef Ciudades { get; set; }
        public virtual Clientes_TiposDireccion_NoRef Clientes_TiposDireccion { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual System.Collections.Generic.ICollection<Encabezados_NoRef> Encabezados { get; set; }

        public Clientes_Direcciones_NoRef()
        {
        }
    }

}
