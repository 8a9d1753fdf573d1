/*
 * Checks an equivalence before it is saved. It returns the first rule broken, as a code from
 * Lookup.GetInt with a message, or code 0 with an empty message when all rules pass. The rules run
 * in a fixed order: required fields, then the range of TipoRegla, then that each pair
 * (identification, code, name) is given whole or not at all. After that come the pairs each rule
 * type needs or forbids, and the need for a target. Only an active record is then compared with
 * the stored active rows to look for a duplicate.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
		private ModificacionUI_V2 ValidateEquivalence(DocElectronicos_Equivalencias equivalencia)
		{
			ModificacionUI_V2 result = new ModificacionUI_V2();
			result.Codigo = 0;
			result.Mensaje = "";
			EntityStateLocal estado = (EntityStateLocal)equivalencia.EntityState;
			// An entity in the state that Lookup.GetInt(13) gives skips every check and passes
			// with code 0.
			if ((int)estado == Lookup.GetInt(13))
			{
				return result;
			}
			// Each flag is true when either half of its pair is set; the checks below then require
			// both halves. For example, IdTipoIdent = 2 with an empty Identificacion gives
			// tieneIdentificacion = true, which then fails the completeness check with code
			// Lookup.GetInt(109).
			bool tieneIdentificacion = equivalencia.IdTipoIdent.HasValue || !string.IsNullOrEmpty(equivalencia.Identificacion);
			bool tieneCodigo = equivalencia.CodInventario_Operador.HasValue || !string.IsNullOrEmpty(equivalencia.CodInventario);
			bool tieneNombre = equivalencia.NomInventario_Operador.HasValue || !string.IsNullOrEmpty(equivalencia.NomInventario);
			if (!equivalencia.TipoRegla.HasValue)
			{
				result.Codigo = Lookup.GetInt(102);
				result.Mensaje = "El campo TipoRegla es obligatorio";
				return result;
			}
			if (equivalencia.Prioridad <= 0)
			{
				result.Codigo = Lookup.GetInt(103);
				result.Mensaje = "El campo Prioridad debe ser mayor que cero";
				return result;
			}
			int tipoRegla = equivalencia.TipoRegla.Value;
			// Both ends of the range are allowed: 0 and Lookup.GetInt(4) pass, while -1 is
			// refused.
			if (tipoRegla < 0 || tipoRegla > Lookup.GetInt(4))
			{
				result.Codigo = Lookup.GetInt(107);
				result.Mensaje = "El valor de TipoRegla está fuera de rango";
				return result;
			}
			if (tipoRegla == Lookup.GetInt(5) && !tieneIdentificacion)
			{
				result.Codigo = Lookup.GetInt(108);
				result.Mensaje = "La regla requiere IdTipoIdent e Identificacion";
				return result;
			}
			if (tieneIdentificacion && !(equivalencia.IdTipoIdent.HasValue && !string.IsNullOrEmpty(equivalencia.Identificacion)))
			{
				result.Codigo = Lookup.GetInt(109);
				result.Mensaje = "Debe indicar IdTipoIdent e Identificacion";
				return result;
			}
			if (tieneCodigo && !(equivalencia.CodInventario_Operador.HasValue && !string.IsNullOrEmpty(equivalencia.CodInventario)))
			{
				result.Codigo = Lookup.GetInt(122);
				result.Mensaje = "Debe indicar el operador y el código del inventario";
				return result;
			}
			if (tieneNombre && !(equivalencia.NomInventario_Operador.HasValue && !string.IsNullOrEmpty(equivalencia.NomInventario)))
			{
				result.Codigo = Lookup.GetInt(124);
				result.Mensaje = "Debe indicar el operador y el nombre del inventario";
				return result;
			}
			// Code and name exclude each other; a rule may give at most one of the two.
			if (tieneCodigo && tieneNombre)
			{
				result.Codigo = Lookup.GetInt(125);
				result.Mensaje = "No puede indicar a la vez el código y el nombre del inventario";
				return result;
			}
			// TipoRegla 0 requires the code pair and TipoRegla 1 requires the name pair. Because
			// the pairs were already found complete, the flag alone is enough to test here.
			if (tipoRegla == 0 && !tieneCodigo)
			{
				result.Codigo = Lookup.GetInt(123);
				result.Mensaje = "Debe indicar el operador y el código del inventario";
				return result;
			}
			if (tipoRegla == 1 && !tieneNombre)
			{
				result.Codigo = Lookup.GetInt(156);
				result.Mensaje = "Debe indicar el operador y el nombre del inventario";
				return result;
			}
			if (tipoRegla == Lookup.GetInt(5) && (tieneCodigo || tieneNombre))
			{
				result.Codigo = Lookup.GetInt(154);
				result.Mensaje = "La regla no admite código ni nombre del inventario";
				return result;
			}
			if (tipoRegla == Lookup.GetInt(4) && (tieneIdentificacion || tieneCodigo || tieneNombre))
			{
				result.Codigo = Lookup.GetInt(157);
				result.Mensaje = "La regla no admite identificación, código ni nombre del inventario";
				return result;
			}
			// The target is either IdInventario alone, or IdContab together with IdCentroCosto.
			// IdContab without IdCentroCosto, and no IdInventario, is refused.
			if (!equivalencia.IdInventario.HasValue && !(equivalencia.IdContab.HasValue && equivalencia.IdCentroCosto.HasValue))
			{
				result.Codigo = Lookup.GetInt(158);
				result.Mensaje = "Debe indicar el inventario o la cuenta contable y el centro de costo";
				return result;
			}
			// An inactive record skips the duplicate query, so any number of inactive rows may
			// share the same data.
			if (!equivalencia.Activo)
			{
				return result;
			}
			// codigo, nombre and descripcion hold the trimmed Identificacion, CodInventario and
			// NomInventario, with null read as an empty string. So " A1" matches "A1", and null
			// matches "".
			string codigo = (equivalencia.Identificacion ?? "").Trim();
			string nombre = (equivalencia.CodInventario ?? "").Trim();
			string descripcion = (equivalencia.NomInventario ?? "").Trim();
			using (MainEntities contexto = new MainEntities())
			{
				// A duplicate must be active, match every rule field and ValorIva, and have a
				// different IdEquiv. This lets an update match its own stored row without being
				// refused. AsNoTracking is used because the rows are only read.
				bool duplicada = contexto.DocElectronicos_Equivalencias.AsNoTracking().Any(x =>
					x.Activo
					&& x.IdEquiv != equivalencia.IdEquiv
					&& x.TipoRegla == equivalencia.TipoRegla
					&& x.IdTipoIdent == equivalencia.IdTipoIdent
					&& (x.Identificacion ?? "").Trim() == codigo
					&& x.CodInventario_Operador == equivalencia.CodInventario_Operador
					&& (x.CodInventario ?? "").Trim() == nombre
					&& x.NomInventario_Operador == equivalencia.NomInventario_Operador
					&& (x.NomInventario ?? "").Trim() == descripcion
					&& x.ValorIva == equivalencia.ValorIva);
				if (duplicada)
				{
					result.Codigo = Lookup.GetInt(104);
					result.Mensaje = "Ya existe una equivalencia activa con los mismos datos";
					return result;
				}
			}
			return result;
		}

    }
}
