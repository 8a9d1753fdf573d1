using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// Serializable link between a clinical history and a diagnosis. Both ids are nullable, so
	/// either may be null in a row.
	/// </summary>
	[DataContract(IsReference = true)]
	public partial class GetClienteHistDiag_Result
	{
		private int? idRipDiagnostico;

		private int? idHistoriaClinica;

		[DataMember]
		public int? IdRipDiagnostico
		{
			get
			{
				return idRipDiagnostico;
			}
			set
			{
				// The field changes only when ValueComparer.AreEqual reports a difference, as in the
				// other result records.
				if (!ValueComparer.AreEqual(value, idRipDiagnostico))
				{
					idRipDiagnostico = value;
				}
			}
		}

		[DataMember]
		public int? IdHistoriaClinica
		{
			get
			{
				return idHistoriaClinica;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idHistoriaClinica))
				{
					idHistoriaClinica = value;
				}
			}
		}
	}
}
