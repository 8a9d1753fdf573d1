/*
 * Declares a partial class with the same thirteen fields and properties as
 * GetAportantePagoSeguridad_Result but no serialization attributes. Each value is stored by a
 * setter that assigns unconditionally.
 */
namespace Lansazo.DataAccess {
	public partial class GetAportantePagoSeguridad_Result_NoRef {
		
		
		private string _nombre;
		
		private string _nomTipoIdent;
		
		private string _identificacion;
		
		private string _dvCliente;
		
		private string _tipoPlanita;
		
		private string _formaPresentacio;
		
		/// <summary>
		/// ClaseAport starts at 0, and every string starts as null until assigned.
		/// </summary>
		private int _claseAport;
		
		private string _codSucursal;
		
		private string _nomSucursal;
		
		private string _nomCiudad;
		
		private string _codARP;
		
		private string _pagoPension;
		
		private string _pagoSalud;

		
		public string Nombre
		{
			
			get
			{
			    return _nombre;
			}
			
			set
			{
			    // Every assignment writes the field, including null or an empty string; nothing
			    // here rejects or normalizes the text.
			    _nombre = value;
			}
			
		}
		
		
		
		public string NomTipoIdent
		{
			
			get
			{
			    return _nomTipoIdent;
			}
			
			set
			{
			    _nomTipoIdent = value;
			}
			
		}
		
		
		
		public string Identificacion
		{
			
			get
			{
			    return _identificacion;
			}
			
			set
			{
			    _identificacion = value;
			}
			
		}
		
		
		
		public string DVCliente
		{
			
			get
			{
			    return _dvCliente;
			}
			
			set
			{
			    _dvCliente = value;
			}
			
		}
		
		
		
		public string TipoPlanita
		{
			
			get
			{
			    return _tipoPlanita;
			}
			
			set
			{
			    _tipoPlanita = value;
			}
			
		}
		
		
		
		public string FormaPresentacio
		{
			
			get
			{
			    return _formaPresentacio;
			}
			
			set
			{
			    _formaPresentacio = value;
			}
			
		}
		
		
		
		public int ClaseAport
		{
			
			get
			{
			    return _claseAport;
			}
			
			set
			{
			    // Any int, negative values included, is accepted, because no range is enforced for
			    // ClaseAport.
			    _claseAport = value;
			}
			
		}
		
		
		
		public string CodSucursal
		{
			
			get
			{
			    return _codSucursal;
			}
			
			set
			{
			    _codSucursal = value;
			}
			
		}
		
		
		
		public string NomSucursal
		{
			
			get
			{
			    return _nomSucursal;
			}
			
			set
			{
			    _nomSucursal = value;
			}
			
		}
		
		
		
		public string NomCiudad
		{
			
			get
			{
			    return _nomCiudad;
			}
			
			set
			{
			    _nomCiudad = value;
			}
			
		}
		
		
		
		/// <summary>
		/// Named CodARP exactly as in GetAportantePagoSeguridad_Result, so the two types still line
		/// up property by property.
		/// </summary>
		public string CodARP
		{
			
			get
			{
			    return _codARP;
			}
			
			set
			{
			    _codARP = value;
			}
			
		}
		
		
		
		public string PagoPension
		{
			
			get
			{
			    return _pagoPension;
			}
			
			set
			{
			    _pagoPension = value;
			}
			
		}
		
		
		
		public string PagoSalud
		{
			
			get
			{
			    return _pagoSalud;
			}
			
			set
			{
			    _pagoSalud = value;
			}
			
		}
	}
}
