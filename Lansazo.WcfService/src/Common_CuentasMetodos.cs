/*
 * Loads accounts by id or by code within one chart type, and validates an account before it is
 * saved. Each query opens and disposes its own MainEntities context and materializes its results,
 * so each validation lookup is a separate database round trip. ValidateAccount runs its checks in
 * a fixed order and returns the first rejection. Its parent-code and duplicate-code checks both go
 * through CuentasGetByCodCuenta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<Cuentas> CuentasGet(int[] ids)
        {
            using (MainEntities _context = new MainEntities())
            {
                // ToList runs the query before the context is disposed at the end of the using
                // block. An empty ids array gives an empty list. Results are sorted by CodCuenta.
                return _context.Cuentas
                     .Where(w => ids.Contains(w.IdCuenta))
                     .OrderBy(o => o.CodCuenta)
                     .ToList();
            }
        }

        public IEnumerable<Cuentas> CuentasGetByCodCuenta(string[] codcuenta, int idtipopuc)
        {
            using (MainEntities _context = new MainEntities())
            {
                // Matches only codes within the given chart type, so the same code under another
                // IdTipoPuc is not returned.
                return _context.Cuentas
                     .Where(w => codcuenta.Contains(w.CodCuenta) && w.IdTipoPuc == idtipopuc)
                     .OrderBy(o => o.CodCuenta)
                     .ToList();
            }
        }

        /// <summary>True when an account with this code exists in the chart idtipopuc.</summary>
        private bool CuentaCodigoExiste(string codcuenta, int idtipopuc)
        {
            return CuentasGetByCodCuenta(new string[] { codcuenta }, idtipopuc).Any();
        }

        /// <summary>True when the parent account (the code without its last level) exists in the chart idtipopuc.</summary>
        private bool CuentaPadreExiste(string codPadre, int idtipopuc)
        {
            return CuentaCodigoExiste(codPadre, idtipopuc);
        }

        private ModificacionUI_V2 ValidateAccount(Cuentas item) 
        {
            // Starts as accepted (Resultado 0). Each failing check below sets Rechazada with a
            // message and returns at once, so only the first failure is reported.
            ModificacionUI_V2 mv = new ModificacionUI_V2()
            {
                Resultado = 0,
                Descripcion = string.Empty
            };
            // This check runs before the Unchanged shortcut, so it applies to every item. Any
            // nonzero result is returned unchanged.
            ModificacionUI_V2 muv2 = General.ValidateSystemRecord<Cuentas>(item, x => x.SistemaPredeterminado == false, x => x.SistemaPredeterminado == null, item.ChangeTracker.State);
            if (muv2.Resultado != 0)
            {
                return muv2;
            }
            // Unchanged items skip all the field and database checks and are accepted.
            if (item.ChangeTracker.State == ObjectState.Unchanged)
            {
                return mv;
            }
            if (item.IdTipoPuc == 0)
            {
                mv.Resultado = (int)eResultadoValidacion.Rechazada;
                mv.Descripcion = "El tipo de puc contable de la cuenta no puede ser vacío.";
                return mv;
            }
            if (string.IsNullOrEmpty(item.CodCuenta))
            {
                mv.Resultado = (int)eResultadoValidacion.Rechazada;
                mv.Descripcion = "El código contable de la cuenta no puede ser vacío.";
                return mv;
            }
            if (string.IsNullOrEmpty(item.NombreCuenta))
            {
                mv.Resultado = (int)eResultadoValidacion.Rechazada;
                mv.Descripcion = "El nombre de la cuenta no puede ser vacío.";
                return mv;
            }
            // Validar que existe la cuenta primaria
            if (item.CodCuenta.Length > 2)
            {
                // Drops the last two characters to get the parent code, e.g. "110505" gives
                // "1105". Codes of one or two characters skip this check.
                string cod = item.CodCuenta.Substring(0, item.CodCuenta.Length - 2);
                if (!CuentaPadreExiste(cod, item.IdTipoPuc))
                {
                    mv.Resultado = (int)eResultadoValidacion.Rechazada;
                    mv.Descripcion = string.Format("El código de la cuenta {0} debe corresponder a un nivel inferior a la cuenta declarada {1}", cod, item.CodCuenta);
                    return mv;
                }
            }
            // Only an account with both Sistema and Predeterminada set is rejected here.
            if (item.Sistema && item.Predeterminada)
            {
                mv.Resultado = (int)eResultadoValidacion.Rechazada;
                mv.Descripcion = "La cuenta no se puede modificar, es parte del sistema.";
                return mv;
            }
            if (item.ChangeTracker.State == ObjectState.Added)
            {
                // For a new account, any existing account with the same code in the same chart
                // type causes a rejection.
                if (CuentaCodigoExiste(item.CodCuenta, item.IdTipoPuc))
                {
                    mv.Resultado = (int)eResultadoValidacion.Rechazada;
                    mv.Descripcion = "La cuenta no se puede modificar, porque tiene cuentas hijas asociadas.";
                    return mv;
                }
            }
            if (item.ChangeTracker.State == ObjectState.Modified)
            {
                string[] cods = new string[] { item.CodCuenta };
                List<Cuentas> cuentasHijas = CuentasGetByCodCuenta(cods, item.IdTipoPuc).ToList();
                // Rows with the item's own IdCuenta are excluded, so an edited account that keeps
                // its code passes. Any other account with that code causes a rejection.
                if (cuentasHijas.Count > 0 && cuentasHijas.Where(w => w.IdCuenta != item.IdCuenta).ToList().Count > 0)
                {
                    mv.Resultado = (int)eResultadoValidacion.Rechazada;
                    mv.Descripcion = "La cuenta no se puede modificar, porque tiene cuentas hijas asociadas.";
                    return mv;
                }
            }
            return mv;
        }
    }
}
