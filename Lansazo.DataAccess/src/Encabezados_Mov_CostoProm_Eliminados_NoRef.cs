/*
 * Carries the same fields as Encabezados_Mov_CostoProm_Eliminados as a plain object: each property
 * reads and writes its backing field directly, with no equality check, no change notification, no
 * change tracker and no data contract attributes. Setting a property, even to its current value,
 * changes nothing but that field.
 */
using System;

namespace Lansazo.DataAccess
{
	/// <summary>
	/// Every field starts at its type's default: IdEncabMov at 0, and every nullable field,
	/// including the string, at null.
	/// </summary>
	public class Encabezados_Mov_CostoProm_Eliminados_NoRef
	{
		private int _IdEncabMov;

		private string _H_NomInventario;

		private decimal? _H_Cantidad;

		private decimal? _H_FactorCantidad;

		private short? _H_FactorMovim;

		private decimal? _H_ValorUnitario;

		private decimal? _H_Dcto;

		private decimal? _H_CostoPromValor;

		private bool? _H_EsAnulado;

		private DateTime? _Fecha;

		private int? _H_IdInventario;

		private short? _H_CostoPromTipo;

		public int IdEncabMov
		{
			get
			{
				return _IdEncabMov;
			}
			set
			{
				_IdEncabMov = value;
			}
		}

		public string H_NomInventario
		{
			get
			{
				return _H_NomInventario;
			}
			set
			{
				_H_NomInventario = value;
			}
		}

		public decimal? H_Cantidad
		{
			get
			{
				return _H_Cantidad;
			}
			set
			{
				_H_Cantidad = value;
			}
		}

		public decimal? H_FactorCantidad
		{
			get
			{
				return _H_FactorCantidad;
			}
			set
			{
				_H_FactorCantidad = value;
			}
		}

		public short? H_FactorMovim
		{
			get
			{
				return _H_FactorMovim;
			}
			set
			{
				_H_FactorMovim = value;
			}
		}

		public decimal? H_ValorUnitario
		{
			get
			{
				return _H_ValorUnitario;
			}
			set
			{
				_H_ValorUnitario = value;
			}
		}

		public decimal? H_Dcto
		{
			get
			{
				return _H_Dcto;
			}
			set
			{
				_H_Dcto = value;
			}
		}

		public decimal? H_CostoPromValor
		{
			get
			{
				return _H_CostoPromValor;
			}
			set
			{
				_H_CostoPromValor = value;
			}
		}

		/// <summary>
		/// H_EsAnulado is a nullable bool, so it has three states: true, false and null, which is
		/// its initial value.
		/// </summary>
		public bool? H_EsAnulado
		{
			get
			{
				return _H_EsAnulado;
			}
			set
			{
				_H_EsAnulado = value;
			}
		}

		public DateTime? Fecha
		{
			get
			{
				return _Fecha;
			}
			set
			{
				_Fecha = value;
			}
		}

		public int? H_IdInventario
		{
			get
			{
				return _H_IdInventario;
			}
			set
			{
				_H_IdInventario = value;
			}
		}

		public short? H_CostoPromTipo
		{
			get
			{
				return _H_CostoPromTipo;
			}
			set
			{
				_H_CostoPromTipo = value;
			}
		}
	}
}
