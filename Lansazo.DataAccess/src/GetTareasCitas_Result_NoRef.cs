/*
 * Holds one record of twelve values as plain get/set properties, each backed by a private field,
 * with no validation, change tracking or serialization attributes. Setters store whatever they
 * receive and getters return it unchanged. Because the class is partial, other declarations of the
 * same class can add members. String properties start as null and the Nullable date, int and
 * decimal properties start without a value, so readers must handle both cases until a setter runs.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Data.SqlTypes;

namespace Lansazo.DataAccess
{
	public partial class GetTareasCitas_Result_NoRef
	{
	
		private string _nomTarea; // NomTarea -> [NomTarea]
		public string NomTarea
		{
			set
			{
				this._nomTarea = value;
			}
			get
			{
				return this._nomTarea;
			}
		}
		
		private string _nomDescripcion; // NomDescripcion -> [NomDescripcion]
		public string NomDescripcion
		{
			set
			{
				this._nomDescripcion = value;
			}
			get
			{
				return this._nomDescripcion;
			}
		}
		
		/// <summary>
		/// FechaInicio and FechaVence are independent nullable values: nothing here checks that one
		/// comes before the other, and either can be unset while the other holds a date.
		/// </summary>
		private System.Nullable<DateTime> _fechaInicio; // FechaInicio -> [FechaInicio]
		public System.Nullable<DateTime> FechaInicio
		{
			set
			{
				this._fechaInicio = value;
			}
			get
			{
				return this._fechaInicio;
			}
		}
		
		private System.Nullable<DateTime> _fechaVence; // FechaVence -> [FechaVence]
		public System.Nullable<DateTime> FechaVence
		{
			set
			{
				this._fechaVence = value;
			}
			get
			{
				return this._fechaVence;
			}
		}
		
		/// <summary>
		/// IdCliente and IdCliente2 are stored separately and may both be null; the class neither
		/// relates nor compares them.
		/// </summary>
		private System.Nullable<int> _idCliente; // IdCliente -> [IdCliente]
		public System.Nullable<int> IdCliente
		{
			set
			{
				this._idCliente = value;
			}
			get
			{
				return this._idCliente;
			}
		}
		
		private System.Nullable<int> _idCliente2; // IdCliente2 -> [IdCliente2]
		public System.Nullable<int> IdCliente2
		{
			set
			{
				this._idCliente2 = value;
			}
			get
			{
				return this._idCliente2;
			}
		}
		
		private string _ubicacion; // Ubicacion -> [Ubicacion]
		public string Ubicacion
		{
			set
			{
				this._ubicacion = value;
			}
			get
			{
				return this._ubicacion;
			}
		}
		
		private string _nomEstado; // NomEstado -> [NomEstado]
		public string NomEstado
		{
			set
			{
				this._nomEstado = value;
			}
			get
			{
				return this._nomEstado;
			}
		}
		
		private string _nomTercero; // NomTercero -> [NomTercero]
		public string NomTercero
		{
			set
			{
				this._nomTercero = value;
			}
			get
			{
				return this._nomTercero;
			}
		}
		
		private string _descripcion; // Descripcion -> [Descripcion]
		public string Descripcion
		{
			set
			{
				this._descripcion = value;
			}
			get
			{
				return this._descripcion;
			}
		}
		
		/// <summary>
		/// Nullable, so an absent amount stays distinct from zero: HasValue is false until
		/// something is assigned, and assigning null clears it again.
		/// </summary>
		private System.Nullable<decimal> _cantidadBase; // CantidadBase -> [CantidadBase]
		public System.Nullable<decimal> CantidadBase
		{
			set
			{
				this._cantidadBase = value;
			}
			get
			{
				return this._cantidadBase;
			}
		}
		
		/// <summary>
		/// Held as a string rather than a bool, so any text, including null or empty, passes
		/// through unchanged.
		/// </summary>
		private string _asistio; // Asistio -> [Asistio]
		public string Asistio
		{
			set
			{
				this._asistio = value;
			}
			get
			{
				return this._asistio;
			}
		}
		
	}//GetTareasCitas_Result_NoRef
}//Lansazo.DataAccess
