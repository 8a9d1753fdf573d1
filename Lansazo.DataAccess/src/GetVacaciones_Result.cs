/*
 * Carries one record of ten values across a data-contract boundary. DataContractSerializer reads
 * each DataMember property through its getter when serializing and writes it through its setter
 * when deserializing. Every setter compares the incoming value with the stored one by reference
 * and assigns only when they differ. For the int and Nullable properties, both sides are boxed
 * before that comparison. As a result, an assignment is skipped only when both sides are null, and
 * such a skip changes nothing.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// IsReference=true makes the serializer give this object an identifier and write a reference
	/// to it when it appears again in the same object graph, instead of writing a second copy.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class GetVacaciones_Result
	{
	
		private string _nomCompleto; // NomCompleto -> [NomCompleto]
		[DataMemberAttribute]
		public string NomCompleto
		{
			set
			{
				// For strings this compares instances, not text: an equal string held in a
				// different instance is still assigned, and assigning the same instance is skipped
				// with no other effect.
				if (!object.ReferenceEquals(value, this._nomCompleto))
				{
					this._nomCompleto = value;
				} 
			}
			get
			{
				return this._nomCompleto;
			}
		}
		
		private int _idContrato; // IdContrato -> [IdContrato]
		[DataMemberAttribute]
		public int IdContrato
		{
			set
			{
				// The int is boxed separately on each side, producing two distinct objects, so
				// ReferenceEquals returns false and the assignment always runs, even for an equal
				// number such as 5 replacing 5.
				if (!object.ReferenceEquals(value, this._idContrato))
				{
					this._idContrato = value;
				} 
			}
			get
			{
				return this._idContrato;
			}
		}
		
		private int _idCliente; // IdCliente -> [IdCliente]
		[DataMemberAttribute]
		public int IdCliente
		{
			set
			{
				if (!object.ReferenceEquals(value, this._idCliente))
				{
					this._idCliente = value;
				} 
			}
			get
			{
				return this._idCliente;
			}
		}
		
		private System.Nullable<DateTime> _fechaIniMov; // FechaIniMov -> [FechaIniMov]
		[DataMemberAttribute]
		public System.Nullable<DateTime> FechaIniMov
		{
			set
			{
				// A Nullable with no value boxes to null, so two unset values compare equal and
				// the assignment is skipped; any value with HasValue true boxes to a new object
				// and is always assigned.
				if (!object.ReferenceEquals(value, this._fechaIniMov))
				{
					this._fechaIniMov = value;
				} 
			}
			get
			{
				return this._fechaIniMov;
			}
		}
		
		private System.Nullable<DateTime> _fechaFinMov; // FechaFinMov -> [FechaFinMov]
		[DataMemberAttribute]
		public System.Nullable<DateTime> FechaFinMov
		{
			set
			{
				if (!object.ReferenceEquals(value, this._fechaFinMov))
				{
					this._fechaFinMov = value;
				} 
			}
			get
			{
				return this._fechaFinMov;
			}
		}
		
		private System.Nullable<decimal> _cantidadHabil; // CantidadHabil -> [CantidadHabil]
		[DataMemberAttribute]
		public System.Nullable<decimal> CantidadHabil
		{
			set
			{
				if (!object.ReferenceEquals(value, this._cantidadHabil))
				{
					this._cantidadHabil = value;
				} 
			}
			get
			{
				return this._cantidadHabil;
			}
		}
		
		private System.Nullable<DateTime> _fechaIniVac; // FechaIniVac -> [FechaIniVac]
		[DataMemberAttribute]
		public System.Nullable<DateTime> FechaIniVac
		{
			set
			{
				if (!object.ReferenceEquals(value, this._fechaIniVac))
				{
					this._fechaIniVac = value;
				} 
			}
			get
			{
				return this._fechaIniVac;
			}
		}
		
		private System.Nullable<DateTime> _fechaFinVac; // FechaFinVac -> [FechaFinVac]
		[DataMemberAttribute]
		public System.Nullable<DateTime> FechaFinVac
		{
			set
			{
				if (!object.ReferenceEquals(value, this._fechaFinVac))
				{
					this._fechaFinVac = value;
				} 
			}
			get
			{
				return this._fechaFinVac;
			}
		}
		
		private System.Nullable<int> _idItem; // IdItem -> [IdItem]
		[DataMemberAttribute]
		public System.Nullable<int> IdItem
		{
			set
			{
				if (!object.ReferenceEquals(value, this._idItem))
				{
					this._idItem = value;
				} 
			}
			get
			{
				return this._idItem;
			}
		}
		
		/// <summary>
		/// A plain int, so a record that never sets it holds 0, and that 0 is serialized like any
		/// other value.
		/// </summary>
		private int _esRead; // esRead -> [esRead]
		[DataMemberAttribute]
		public int esRead
		{
			set
			{
				if (!object.ReferenceEquals(value, this._esRead))
				{
					this._esRead = value;
				} 
			}
			get
			{
				return this._esRead;
			}
		}
		
	}//GetVacaciones_Result
}//Lansazo.DataAccess
