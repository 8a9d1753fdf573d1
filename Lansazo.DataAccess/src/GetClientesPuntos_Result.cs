/*
 * Serializable record of an int identifier, two strings and a nullable decimal; as in the other
 * data contracts, each setter writes its field only when ValueComparer.AreEqual finds the value
 * changed.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
	[DataContract(IsReference = true)]
	public class GetClientesPuntos_Result
	{
		private int idCliente1;

		private string identificacion;

		private string nomCompleto;

		private decimal? saldoPuntos;

		[DataMember]
		public int IdCliente1
		{
			get
			{
				return idCliente1;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, idCliente1))
				{
					idCliente1 = value;
				}
			}
		}

		/// <summary>
		/// The property name carries an accented letter while its field does not; the DataMember
		/// name comes from the property, so serialized data uses the accented spelling.
		/// </summary>
		[DataMember]
		public string Identificación
		{
			get
			{
				return identificacion;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, identificacion))
				{
					identificacion = value;
				}
			}
		}

		[DataMember]
		public string NomCompleto
		{
			get
			{
				return nomCompleto;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, nomCompleto))
				{
					nomCompleto = value;
				}
			}
		}

		[DataMember]
		public decimal? SaldoPuntos
		{
			get
			{
				return saldoPuntos;
			}
			set
			{
				if (!ValueComparer.AreEqual(value, saldoPuntos))
				{
					saldoPuntos = value;
				}
			}
		}
	}
}
