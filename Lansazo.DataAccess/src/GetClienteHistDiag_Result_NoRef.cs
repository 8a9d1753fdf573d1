/*
 * Plain holder for two nullable identifiers whose setters assign directly, with no data contract
 * attributes and no equality check.
 */
namespace Lansazo.DataAccess
{
	public partial class GetClienteHistDiag_Result_NoRef
	{
		private int? idRipDiagnostico;

		private int? idHistoriaClinica;

		public int? IdRipDiagnostico
		{
			get
			{
				return idRipDiagnostico;
			}
			set
			{
				idRipDiagnostico = value;
			}
		}

		public int? IdHistoriaClinica
		{
			get
			{
				return idHistoriaClinica;
			}
			set
			{
				idHistoriaClinica = value;
			}
		}
	}
}
