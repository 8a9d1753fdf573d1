/*
 * Plain copy of the VSeriales data fields without change tracking, notification or data contract
 * attributes; setters store values unconditionally.
 */
namespace Lansazo.DataAccess;

public class VSeriales_NoRef
{
	private int idInventario;

	private string numSerial;

	/// <summary>
	/// Nullable, so null stays distinct from 0.
	/// </summary>
	private decimal? existencia;

	private string tipo;

	private string idTipoReg;

	public int IdInventario
	{
		get
		{
			return idInventario;
		}
		set
		{
			idInventario = value;
		}
	}

	public string NumSerial
	{
		get
		{
			return numSerial;
		}
		set
		{
			numSerial = value;
		}
	}

	public decimal? Existencia
	{
		get
		{
			return existencia;
		}
		set
		{
			existencia = value;
		}
	}

	public string Tipo
	{
		get
		{
			return tipo;
		}
		set
		{
			tipo = value;
		}
	}

	public string IdTipoReg
	{
		get
		{
			return idTipoReg;
		}
		set
		{
			idTipoReg = value;
		}
	}
}
