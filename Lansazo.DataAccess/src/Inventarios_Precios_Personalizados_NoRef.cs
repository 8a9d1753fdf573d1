using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Esta clase define los campos de la tabla Inventarios_Precios_Personalizados
    /// </summary>
    public partial class Inventarios_Precios_Personalizados_NoRef
    {
        /// <summary>
        /// Obtiene o asigna el id de precio personalizado
        /// </summary>
        public int IdPrecioPer { get; set; }
        /// <summary>
        /// Obtiene o asigna el id de lista
        /// </summary>
        public int IdLista { get; set; }
        /// <summary>
        /// Obtiene o asigna el id de inventario
        /// </summary>
        public int IdInventario { get; set; }
        /// <summary>
        /// Obtiene o asigna el id de la sucursal
        /// </summary>
        public int? IdSucursal { get; set; }
        /// <summary>
        /// Obtiene o asigna el id de agrupador de clientes
        /// </summary>
        public int? IdAgrup1 { get; set; }
        /// <summary>
        /// Obtiene o asigna el precio
        /// </summary>
        public decimal Precio { get; set; }
        /// <summary>
        /// Obtiene o asigna el agrupador de clientes
        /// </summary>
        public virtual Clientes_Agrup1_NoRef Clientes_Agrup1 { get; set; }
        /// <summary>
        /// Obtiene o asigna la lista de inventarios
        /// </summary>
        public virtual Inventarios_Listas_NoRef Inventarios_Listas { get; set; }
        /// <summary>
        /// Obtiene o asigna la sucursal
        /// </summary>
        public virtual Sucursales_NoRef Sucursales { get; set; }
        /// <summary>
        /// Obtiene o asigna el inventario
        /// </summary>
        public virtual Inventarios_NoRef Inventarios { get; set; }
    }
}
