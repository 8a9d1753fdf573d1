/*
 * Attribute-free twin of GetClientesPuntos_Result with the same property names, including the
 * accented Identificación; its setters assign straight to the fields, so values are stored without
 * any equality comparison.
 */
namespace Lansazo.DataAccess
{
	public class GetClientesPuntos_Result_NoRef
	{
		private int idCliente1;

		private string identificacion;

		private string nomCompleto;

		private decimal? saldoPuntos;

		public int IdCliente1
		{
			get
			{
				return idCliente1;
			}
			set
			{
				idCliente1 = value;
			}
		}

		public string Identificación
		{
			get
			{
				return identificacion;
			}
			set
			{
				identificacion = value;
			}
		}

		public string NomCompleto
		{
			get
			{
				return nomCompleto;
			}
			set
			{
				nomCompleto = value;
			}
		}

		public decimal? SaldoPuntos
		{
			get
			{
				return saldoPuntos;
			}
			set
			{
				saldoPuntos = value;
			}
		}
	}
}
