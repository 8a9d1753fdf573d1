namespace Lansazo.DataAccess
{	
	/// <summary>
	/// There are no comments for Lansazo.DataAccess.IFRS_Intervalos_Deterioro_NoRef in the schema.
	/// </summary>
	public class IFRS_Intervalos_Deterioro_NoRef
	{
		/// <summary>
		/// There are no comments for Property IdIntervalo in the schema.
		/// </summary>
		public int IdIntervalo
		{
			get
			{
				return this.idIntervalo;
			}
			set
			{
				this.idIntervalo = value;
			}
		}
		private int idIntervalo;
		/// <summary>
		/// There are no comments for Property DiasIni in the schema.
		/// </summary>
		public int DiasIni
		{
			get
			{
				return this.diasIni;
			}
			set
			{
				this.diasIni = value;
			}
		}
		private int diasIni;
		/// <summary>
		/// There are no comments for Property DiasFin in the schema.
		/// </summary>
		public int DiasFin
		{
			get
			{
				return this.diasFin;
			}
			set
			{
				this.diasFin = value;
			}
		}
		private int diasFin;
		/// <summary>
		/// There are no comments for Property Intereses in the schema.
		/// </summary>
		public decimal Intereses
		{
			get
			{
				return this.intereses;
			}
			set
			{
				this.intereses = value;
			}
		}
		private decimal intereses;
		/// <summary>
		/// There are no comments for Property IdRiesgo in the schema.
		/// </summary>
		public System.Nullable<int> IdRiesgo
		{
			get
			{
				return this.idRiesgo;
			}
			set
			{
				this.idRiesgo = value;
			}
		}
		private System.Nullable<int> idRiesgo;
		/// <summary>
		/// There are no comments for IFRS_Riesgos_Deterioro in the schema.
		/// </summary>
		public virtual IFRS_Riesgos_Deterioro_NoRef IFRS_Riesgos_Deterioro
		{
			get
			{
				return this.ifrsRiesgosDeterioro;
			}
			set
			{
				this.ifrsRiesgosDeterioro = value;
			}
		}
		private IFRS_Riesgos_Deterioro_NoRef ifrsRiesgosDeterioro;
	}
}
