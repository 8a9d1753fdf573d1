/*
 * Holds one record of values keyed by an integer client id: a fiscal-year date, financial totals,
 * registration data, contact dates, several lookup ids, contract dates and a reference to a
 * Clientes_NoRef object. Each property only reads or writes its own private backing field, with no
 * checks or computed values, so the record is only as consistent as what callers assign.
 */
using System;
namespace Lansazo.DataAccess
{
	public class Clientes_InfoComercial_NoRef
	{
		/// <summary>
		/// Besides the string fields and the object reference, this is the only field that is not
		/// nullable, so an unset record reports 0 here, while every other value field reports null.
		/// </summary>
		private int idCliente;
		/// <summary>
		/// Stored as a full date rather than a year number, so any day within the year can be kept
		/// here.
		/// </summary>
		private DateTime? annoFiscal;
		private decimal? totalActivo;
		private decimal? totalPasivo;
		private decimal? totalPatrimonio;
		private decimal? totalVentasMensuales;
		private decimal? totalVentasAnuales;
		private int? numEmpleados;
		private string sigla;
		private decimal? matriculaNumero;
		private DateTime? matriculaFecha;
		private DateTime? fechaUltimaRenovacion;
		private string representanteLegal;
		private DateTime? llamarDia;
		private DateTime? visitarDia;
		private string idEstado;
		private int? idMedio;
		private string idOrganizacion;
		private int? idCliReferido;
		private string idActividadEconomica;
		private string idEmpresaActual;
		/// <summary>
		/// Nothing checks that the start date comes before the end date, or that either is present
		/// when the other is.
		/// </summary>
		private DateTime? fechaInicioContrato;
		private DateTime? fechaFinContrato;
		/// <summary>
		/// This reference is kept separately from idCliente, so assigning one does not update the
		/// other.
		/// </summary>
		private Clientes_NoRef clientes;
		public int IdCliente { get => idCliente; set => idCliente = value; }
		public DateTime? AnnoFiscal { get => annoFiscal; set => annoFiscal = value; }
		public decimal? TotalActivo { get => totalActivo; set => totalActivo = value; }
		public decimal? TotalPasivo { get => totalPasivo; set => totalPasivo = value; }
		public decimal? TotalPatrimonio { get => totalPatrimonio; set => totalPatrimonio = value; }
		public decimal? TotalVentasMensuales { get => totalVentasMensuales; set => totalVentasMensuales = value; }
		public decimal? TotalVentasAnuales { get => totalVentasAnuales; set => totalVentasAnuales = value; }
		public int? NumEmpleados { get => numEmpleados; set => numEmpleados = value; }
		public string Sigla { get => sigla; set => sigla = value; }
		public decimal? MatriculaNumero { get => matriculaNumero; set => matriculaNumero = value; }
		public DateTime? MatriculaFecha { get => matriculaFecha; set => matriculaFecha = value; }
		public DateTime? FechaUltimaRenovacion { get => fechaUltimaRenovacion; set => fechaUltimaRenovacion = value; }
		public string RepresentanteLegal { get => representanteLegal; set => representanteLegal = value; }
		public DateTime? LlamarDia { get => llamarDia; set => llamarDia = value; }
		public DateTime? VisitarDia { get => visitarDia; set => visitarDia = value; }
		public string IdEstado { get => idEstado; set => idEstado = value; }
		public int? IdMedio { get => idMedio; set => idMedio = value; }
		public string IdOrganizacion { get => idOrganizacion; set => idOrganizacion = value; }
		public int? IdCliReferido { get => idCliReferido; set => idCliReferido = value; }
		public string IdActividadEconomica { get => idActividadEconomica; set => idActividadEconomica = value; }
		public string IdEmpresaActual { get => idEmpresaActual; set => idEmpresaActual = value; }
		public DateTime? FechaInicioContrato { get => fechaInicioContrato; set => fechaInicioContrato = value; }
		public DateTime? FechaFinContrato { get => fechaFinContrato; set => fechaFinContrato = value; }
		/// <summary>
		/// Marked virtual, so a derived class may override how the related object is read or
		/// assigned.
		/// </summary>
		public virtual Clientes_NoRef Clientes { get => clientes; set => clientes = value; }
	}
}
