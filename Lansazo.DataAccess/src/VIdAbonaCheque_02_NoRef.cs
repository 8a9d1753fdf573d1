/*
 * Carries the same nine cheque payment fields as ChequePayment as plain auto-properties, with no
 * serialization attributes, change tracker or change notification.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Lansazo.DataAccess
{
	public class VIdAbonaCheque_02_NoRef
	{
		#region Primitive Properties
	
		
		/// <summary>
		/// Setting any property here has no side effects; values are stored as given.
		/// </summary>
		public int IdEncabCont
		{
			get;
			set;
		}
	
		public Nullable<decimal> Saldo
		{
			get;
			set;
		}
	
		public string CodDocumento
		{
			get;
			set;
		}
	
		public string IdPrefijo
		{
			get;
			set;
		}
	
		public int NumDocumento
		{
			get;
			set;
		}
	
		public string DocReferencia
		{
			get;
			set;
		}
	
		public Nullable<int> IdMoneda
		{
			get;
			set;
		}
	
		public int IdCliente
		{
			get;
			set;
		}
	
		public string Descripcion
		{
			get;
			set;
		}
	
		#endregion

	}
}
