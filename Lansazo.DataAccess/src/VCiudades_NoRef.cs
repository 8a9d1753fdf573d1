/*
 * Holds the same city and department values as VCiudades in plain fields. Its setters store values
 * directly, with no change tracking, notification or serialization attributes.
 */
namespace Lansazo.DataAccess
{
	using System;
	
	public class VCiudades_NoRef
	{
		private int idCiudad;

		private string nomciudad;

		private Nullable<int> idDpto;

		private string nomDpto;

		public int IdCiudad
		{
			get
			{
				return this.idCiudad;
			}
			set
			{
				this.idCiudad = value;
			}
		}
		
		public string Nomciudad
		{
			get
			{
				return this.nomciudad;
			}
			set
			{
				this.nomciudad = value;
			}
		}
		
		public Nullable<int> IdDpto
		{
			get
			{
				return this.idDpto;
			}
			set
			{
				this.idDpto = value;
			}
		}
		
		public string NomDpto
		{
			get
			{
				return this.nomDpto;
			}
			set
			{
				this.nomDpto = value;
			}
		}
	}
}
