/*
 * Turns liquidated vacation rows into payroll movements. For each contract id given, it groups
 * that contract's rows by employee identification and builds one movement per group from the
 * group's first code, days and value. It stores each movement through FillMovimiento, using one
 * control record shared by every pass that carries the period, header id and user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Web.Security;
using System.Data.Entity;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool GenerarMovVacaciones(List<LiquidarVacacionesNomina_Result> vacaciones, int[] terceros, int IdItem, DateTime? FechaIni, DateTime? FechaFin, int IdEncab)
        {
            var control = new MovimientosLiqUI
            {
                Id = IdEncab,
                FechaInicio = FechaIni,
                FechaFin = FechaFin,
                Usuario = CacheUI.UsuarioAutenticado(),
                IdentiUsuario = CacheUI.DatosLiqUsuarioCache.Identificacion,
            };

            // When Clasif is still 0 after the initializer above, 17 is used.
            if (control.Clasif == 0) { control.Clasif = 17; }

            foreach (int tercero in terceros)
            {
                // The same control object is reused, so each pass overwrites IdTercero before
                // FillMovimiento reads it.
                control.IdTercero = tercero;

                // Rows are matched on IdContrato, and an id with no rows yields nothing. Each
                // field takes the group's first row: two rows with Vr 100 and 50 give Vr 100.
                var linq = vacaciones
                                    .Where(i => i.IdContrato == tercero)
                                    .GroupBy(g => g.IdentiEmpleado)
                                    .Select(s => new Nomina_Movimientos
                                    {
                                        CodigoItem = s.Select(q => new { q.Codigo }).Select(q => q.Codigo.Trim()).FirstOrDefault(),

                                        Diash = s.Select(q => new { q.Dias }).Select(q => q.Dias).FirstOrDefault(),
                                        Vr = s.Select(q => new { q.Vr }).Select(q => q.Vr).FirstOrDefault(),
                                        FechaInicio = control.FechaInicio,
                                        FechaFin = control.FechaFin,

                                        IdTercero = s.Key,
                                        IdItem = IdItem,
                                    })
                                    .ToList();

                linq.ForEach(movimiento => this.FillMovimiento(control, movimiento).ApplyChangesStandard());
            }

            return true;
        }
    }
}
