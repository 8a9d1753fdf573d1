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
        #region Nomina

        public IEnumerable<EntidadBaseUI> NominaContratosFillsByIdsContratos(int[] idContratos)
        {
            using (MainEntitiesViews _db = new MainEntitiesViews())
            {
                _db.Database.CommandTimeout = 180;
                // An empty id array matches no contracts and gives an empty list.
                var contratos = from t in _db.VNominaContratos.Where(x => idContratos.Contains(x.IdContrato))
                                select new EntidadBaseUI
                                {
                                    Codigo = t.IdContrato,
                                    Descripcion = "(" + t.IdentiEmpleado + ") " + t.NombreEmpleado + " - " + t.EmpresaNombre,
                                    VActiva = t.EsActivo,
                                };

                // The query runs here, before the context is disposed.
                return contratos.ToList();
            }
        }
        public IEnumerable<VNominaCorte> EmpleadosPrestacionesGet(int empresa)
        {
            IEnumerable<VNominaCorte> resultado = null;
            using (MainEntitiesViews _db = new MainEntitiesViews())
            {
                _db.Database.CommandTimeout = 180;

                // Only active employees of the given company are returned.
                resultado = _db.VNominaCorte.Where(w => (w.EsActivo == true) && (w.IdEmpresa == empresa)).ToList();
            }
            return resultado;
        }
        public List<LiqPrestacionesNomina_Result> LiqPrestacionesNomina(string idContrato, DateTime fechaIni, DateTime fechaFin, int IdItem)
        {
            using (MainEntities _db = new MainEntities())
            {
                _db.Database.CommandTimeout = 180;

                return _db.LiqPrestacionesNomina(fechaIni, fechaFin, idContrato, IdItem).ToList();
            }
        }
        public Boolean LiqVacacionesNominaByControl(string idContrato, DateTime fechaFin, int IdEncab)
        {
            using (MainEntities _db = new MainEntities())
            {
                _db.Database.CommandTimeout = 180;

                // The date is sent as text through ToString, so its format follows the current
                // culture.
                var data = _db.LiquidarVacacionesNomina(fechaFin.ToString(), idContrato).ToList();

                // An empty liquidation returns false and creates no movements.
                if (data.Count == 0)
                { return false; }

                // Conteo is reset to zero on every row before the movements are generated.
                data.ForEach(col => col.Conteo = 0);

                // Only the first row's contract id is passed, so rows for any other contract are
                // dropped by the filter in GenerarMovVacaciones.
                return this.GenerarMovVacaciones(data, new int[] { data.Select(s => s.IdContrato).FirstOrDefault() }, 237, fechaFin, fechaFin, IdEncab);
            }
        }        
        public List<LiquidarVacacionesNomina_Result> LiqVacacionesNomina(string idContrato, string fechaFin)
        {
            using (MainEntities _db = new MainEntities())
            {
                _db.Database.CommandTimeout = 180;

                return _db.LiquidarVacacionesNomina(fechaFin, idContrato).ToList();
            }
        }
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

            // Clasif falls back to 17 when it has not been set.
            if (control.Clasif == 0) { control.Clasif = 17; }

            foreach (int tercero in terceros)
            {
                control.IdTercero = tercero;

                // Rows are grouped by employee identification, and each group yields one movement
                // built from its first row's code, days and value. Any further rows in a group are
                // ignored. IdTercero takes the group key, not the contract id.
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

                // Every movement is filled from the shared control and applied at once. The
                // control's IdTercero is overwritten on each pass of the outer loop.
                linq.ForEach(movimiento => this.FillMovimiento(control, movimiento).ApplyChangesStandard());
            }

            // This is always true once the loop ends, and an empty terceros array returns true
            // without writing anything.
            return true;
        }
        public bool NominaSaveChangesArray(List<MovimientosLiqUI> movs)
        {
            bool resultado = true;

            using (MainEntities _db = new MainEntities())
            {
                foreach (MovimientosLiqUI control in movs)
                {
                    // A control is processed only when SaveChanges on the context reports at least
                    // one written row; otherwise the result is false and the remaining controls
                    // are skipped.
                    if (_db.SaveChanges() > 0)
                    {
                        if (control.control != null)
                        {
                            // The header and its movements take the control's Id as their
                            // IdEncabezado so they stay linked to that document.
                            control.control.IdEncabezado = control.Id;

                            _db.ApplyChanges(control.control);
                            MarkObjectTracker.MarkAsUnchanged(control.control);
                        }

                        if (control.Movimientos != null)
                        {
                            foreach (Nomina_Movimientos item in control.Movimientos)
                            {
                                item.IdEncabezado = control.Id;

                                _db.ApplyChanges(item);
                                MarkObjectTracker.MarkAsUnchanged(item);

                                // Each movement is saved on its own. The first one that writes
                                // nothing sets the result to false and skips the rest of this
                                // control's movements, but the outer loop still goes on to the
                                // next control.
                                if (_db.SaveChanges() <= 0)
                                {
                                    resultado = false;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        resultado = false;
                        break;
                    }
                }
            }
            return resultado;
        }

        #endregion
    }
}
