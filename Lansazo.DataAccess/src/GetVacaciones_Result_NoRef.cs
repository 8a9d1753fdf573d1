/*
 * Holds the same ten values as GetVacaciones_Result, but in a partial class without data-contract
 * attributes, so the serializer does no reference-identity handling for it. Each setter stores its
 * value directly, with no comparison. IdContrato, IdCliente and esRead are non-nullable ints that
 * read 0 until set, while the dates, CantidadHabil and IdItem can hold null.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Data.SqlTypes;

namespace Lansazo.DataAccess
{
	public partial class GetVacaciones_Result_NoRef
	{
	
		private string _nomCompleto; // NomCompleto -> [NomCompleto]
		public string NomCompleto
		{
			set
			{
				this._nomCompleto = value;
			}
			get
			{
				return this._nomCompleto;
			}
		}
		
		private int _idContrato; // IdContrato -> [IdContrato]
		public int IdContrato
		{
			set
			{
				this._idContrato = value;
			}
			get
			{
				return this._idContrato;
			}
		}
		
		private int _idCliente; // IdCliente -> [IdCliente]
		public int IdCliente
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
		
		/// <summary>
		/// FechaIniMov/FechaFinMov and FechaIniVac/FechaFinVac form two separate date pairs;
		/// nothing here checks the order of start and end or any relation between the pairs.
		/// </summary>
		private System.Nullable<DateTime> _fechaIniMov; // FechaIniMov -> [FechaIniMov]
		public System.Nullable<DateTime> FechaIniMov
		{
			set
			{
				this._fechaIniMov = value;
			}
			get
			{
				return this._fechaIniMov;
			}
		}
		
		private System.Nullable<DateTime> _fechaFinMov; // FechaFinMov -> [FechaFinMov]
		public System.Nullable<DateTime> FechaFinMov
		{
			set
			{
				this._fechaFinMov = value;
			}
			get
			{
				return this._fechaFinMov;
			}
		}
		
		/// <summary>
		/// Nullable decimal, so an unset amount reads as null rather than 0, and code that adds
		/// these values must handle the missing case.
		/// </summary>
		private System.Nullable<decimal> _cantidadHabil; // CantidadHabil -> [CantidadHabil]
		public System.Nullable<decimal> CantidadHabil
		{
			set
			{
				this._cantidadHabil = value;
			}
			get
			{
				return this._cantidadHabil;
			}
		}
		
		private System.Nullable<DateTime> _fechaIniVac; // FechaIniVac -> [FechaIniVac]
		public System.Nullable<DateTime> FechaIniVac
		{
			set
			{
				this._fechaIniVac = value;
			}
			get
			{
				return this._fechaIniVac;
			}
		}
		
		private System.Nullable<DateTime> _fechaFinVac; // FechaFinVac -> [FechaFinVac]
		public System.Nullable<DateTime> FechaFinVac
		{
			set
			{
				this._fechaFinVac = value;
			}
			get
			{
				return this._fechaFinVac;
			}
		}
		
		private System.Nullable<int> _idItem; // IdItem -> [IdItem]
		public System.Nullable<int> IdItem
		{
			set
			{
				this._idItem = value;
			}
			get
			{
				return this._idItem;
			}
		}
		
		/// <summary>
		/// Named esRead, as in GetVacaciones_Result, so code that copies values between the two
		/// classes can match members by name.
		/// </summary>
		private int _esRead; // esRead -> [esRead]
		public int esRead
		{
			set
			{
				this._esRead = value;
			}
			get
			{
				return this._esRead;
			}
		}
		
	}//GetVacaciones_Result_NoRef
}//Lansazo.DataAccess
