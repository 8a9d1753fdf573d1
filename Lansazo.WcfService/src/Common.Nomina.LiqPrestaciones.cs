/*
 * Reads payroll contract and employee-cut views, runs the benefit and vacation settlement queries,
 * and saves settlement headers with their movements. Each method opens its own Entity Framework
 * context, sets a 180-second command timeout where it queries, and runs its query before that
 * context is disposed, so no state is shared between calls. The save method writes each header
 * first and then its movements one by one.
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
        #region Nomina

        public IEnumerable<EntidadBaseUI> NominaContratosFillsByIdsContratos(int[] idContratos)
        {
            using (MainEntitiesViews _db = new MainEntitiesViews())
            {
                _db.Database.CommandTimeout = 180;
                var contratos = from t in _db.VNominaContratos.Where(x => idContratos.Contains(x.IdContrato))
                                select new EntidadBaseUI
                                {
                                    Codigo = t.IdContrato,
                                    Descripcion = "(" + t.IdentiEmpleado + ") " + t.NombreEmpleado + " - " + t.EmpresaNombre,
                                    VActiva = t.EsActivo,
                                };

                // ToList runs the query while the context is still open; returning the deferred
                // query would fail once the context is disposed.
                return contratos.ToList();
            }
        }
        public IEnumerable<VNominaCorte> EmpleadosPrestacionesGet(int empresa)
        {
            IEnumerable<VNominaCorte> resultado = null;
            using (MainEntitiesViews _db = new MainEntitiesViews())
            {
                _db.Database.CommandTimeout = 180;

                resultado = _db.VNominaCorte.Where(w => (w.EsActivo == true) && (w.IdEmpresa == empresa)).ToList();
            }
            return resultado;
        }
        public List<LiqPrestacionesNomina_Result> LiqPrestacionesNomina(string idContrato, DateTime fechaIni, DateTime fechaFin, int IdItem)
        {
            using (MainEntities _db = new MainEntities())
            {
                _db.Database.CommandTimeout = 180;

                // The function import takes the dates first and the contract and item last, so its
                // argument order differs from this method's parameter order.
                return _db.LiqPrestacionesNomina(fechaIni, fechaFin, idContrato, IdItem).ToList();
            }
        }
        public List<LiquidarVacacionesNomina_Result> LiqVacacionesNomina(string idContrato, string fechaFin)
        {
            using (MainEntities _db = new MainEntities())
            {
                _db.Database.CommandTimeout = 180;

                // The end date stays a string and is passed before the contract id.
                return _db.LiquidarVacacionesNomina(fechaFin, idContrato).ToList();
            }
        }
        /// <summary>
        /// Returns true for an empty list.
        /// </summary>
        public bool NominaSaveChangesArray(List<MovimientosLiqUI> movs)
        {
            bool resultado = true;

            using (MainEntities _db = new MainEntities())
            {
                foreach (MovimientosLiqUI control in movs)
                {
                    // When a control has no header, SaveChanges below has no pending changes and
                    // returns 0, so the result becomes false and processing stops.
                    if (control.control != null)
                    {
                        control.control.IdEncabezado = control.Id;

                        _db.ApplyChanges(control.control);
                        MarkObjectTracker.MarkAsUnchanged(control.control);
                    }

                    // The control's movements are saved only when the save of its header movement
                    // writes at least one row; otherwise the result is false and the remaining
                    // controls are skipped.
                    if (_db.SaveChanges() > 0)
                    {
                        if (control.Movimientos != null)
                        {
                            foreach (Nomina_Movimientos item in control.Movimientos)
                            {
                                // Every movement is linked to the same header id as its control.
                                item.IdEncabezado = control.Id;

                                _db.ApplyChanges(item);
                                MarkObjectTracker.MarkAsUnchanged(item);

                                // Each movement is saved separately, so movements already saved
                                // stay stored if a later one writes nothing.
                                if (_db.SaveChanges() <= 0)
                                {
                                    resultado = false;
                                    // This break leaves only the movement loop, so the outer loop
                                    // goes on to the next control.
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
