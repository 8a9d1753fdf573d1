/*
 * Plain copy of SerialesEmpresas that keeps the same twenty property names and types and holds
 * only the values.
 */
using System;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// It has no DataContract attributes, change notification or change tracker, so assigning a
	/// property just stores the value and runs nothing else.
	/// </summary>
	public class SerialesEmpresas_NoRef
	{
		public string IdLicencia{get;set;}
		public string NomEmpresa{get;set;}
		public string NomSede{get;set;}
		public int IdTipo{get;set;}
		public int NumLic{get;set;}
		public short EsActivo{get;set;}
		public DateTime? FechaCompra{get;set;}
		public DateTime? FechaSoporteIni{get;set;}
		public DateTime? FechaSoporteFin{get;set;}
		public DateTime? FechaIngreso{get;set;}
		public bool? EsLicenciado{get;set;}
		public string AuthProcessorId{get;set;}
		public string AuthSerialHD{get;set;}
		public string AuthMachineName{get;set;}
		public bool? EsAprobado{get;set;}
		public DateTime? FechaActivacion{get;set;}
		public string Mensaje{get;set;}
		public bool EsAnulado{get;set;}
		public int? IdCliente{get;set;}
		public string Nota{get;set;}
	}
}
