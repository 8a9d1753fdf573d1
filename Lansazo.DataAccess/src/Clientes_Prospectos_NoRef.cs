/*
 * Holds one prospect record as plain auto-properties: scalar columns, nullable link ids and dates,
 * single references to related lookup, user and client objects, and collections of document and
 * follow-up records. Nothing here validates values or keeps the id properties and the reference
 * properties in step; whatever loads or saves the record has to do that.
 */
namespace Lansazo.DataAccess
{
	using System;
	using System.Collections.Generic;

	public partial class Clientes_Prospectos_NoRef
	{
		/// <summary>
		/// The constructor sets nothing, so the three collection properties stay null until a
		/// caller or loader assigns them, and code that adds items must create the collection
		/// first.
		/// </summary>
		public Clientes_Prospectos_NoRef()
		{
		}

		public int IdProspecto { get; set; }
		public string Nombres { get; set; }
		public string Correo { get; set; }
		public string Correo2 { get; set; }
		public string Cargo { get; set; }
		/// <summary>
		/// Link ids are nullable, so a missing link is null rather than zero.
		/// </summary>
		public Nullable<int> IdCliente1 { get; set; }
		public string NomEmpresa { get; set; }
		public string Direccion { get; set; }
		public string Celular { get; set; }
		public string Telefono { get; set; }
		public Nullable<int> IdCiudad { get; set; }
		public string Producto { get; set; }
		public string Nota { get; set; }
		public Nullable<int> IdEstado { get; set; }
		public Nullable<int> IdGrupo { get; set; }
		public Nullable<int> IdMedio { get; set; }
		public Nullable<int> IdProducto { get; set; }
		public Nullable<int> IdClienteConv { get; set; }
		/// <summary>
		/// The class never fills FechaCreacion or FechaUltModificacion itself, so whoever saves the
		/// record must set them.
		/// </summary>
		public Nullable<System.DateTime> FechaCreacion { get; set; }
		public Nullable<System.DateTime> FechaUltModificacion { get; set; }
		public Nullable<int> IdUsuario { get; set; }
		public Nullable<decimal> ValorPropuesta { get; set; }
		public Nullable<System.DateTime> FechaSigContacto { get; set; }
		public Nullable<int> IdProductoComp { get; set; }
		public Nullable<System.DateTime> FechaVigencia { get; set; }
		public string TituloPref { get; set; }
		public Nullable<int> IdCliente2 { get; set; }
	
		public virtual Ciudades_NoRef Ciudades { get; set; }

		public virtual Clientes_Prospectos_Estados_NoRef Clientes_Prospectos_Estados { get; set; }

		public virtual Clientes_Prospectos_Grupos_NoRef Clientes_Prospectos_Grupos { get; set; }

		public virtual Clientes_Prospectos_Medios_NoRef Clientes_Prospectos_Medios { get; set; }

		public virtual Clientes_Prospectos_Productos_NoRef Clientes_Prospectos_Productos { get; set; }

		public virtual Clientes_Prospectos_Productos_Comp_NoRef Clientes_Prospectos_Productos_Comp { get; set; }

		/// <summary>
		/// An unassigned collection reads as null, not as empty, so callers must check before
		/// iterating.
		/// </summary>
		public virtual ICollection<Clientes_Prospectos_DocRecursos_NoRef> Clientes_Prospectos_DocRecursos { get; set; }

		public virtual ICollection<Clientes_Prospectos_DocRecursos2_NoRef> Clientes_Prospectos_DocRecursos2 { get; set; }

		public virtual Clientes_Prospectos_Especial_NoRef Clientes_Prospectos_Especial { get; set; }

		public virtual ICollection<Clientes_Prospectos_Seguim_NoRef> Clientes_Prospectos_Seguim { get; set; }

		public virtual Usuarios_NoRef Usuarios { get; set; }

		/// <summary>
		/// Three properties share type Clientes_NoRef, and this class does not pair them with
		/// IdCliente1, IdCliente2 or IdClienteConv.
		/// </summary>
		public virtual Clientes_NoRef Clientes { get; set; }

		public virtual Clientes_NoRef Clientes1 { get; set; }

		public virtual Clientes_NoRef Clientes2 { get; set; }
	}
}
