/*
 * Serves the bank-reconciliation screens. It fills combo items from the reconciliation types and
 * returns the accounting movements of one reconciliation after its balances are recalculated. It
 * also reads and saves reconciliation types, proposes the next free type code and checks whether a
 * code is taken. Each method opens its own context and disposes it in finally, so every query ends
 * in ToList while the context is still open. The save methods attach the incoming entity with
 * ApplyChanges and call SaveChanges. They turn a save exception into text appended to Observacion
 * instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Web.Security;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Conciliacion Bancaria
        #region Combo
        /// <summary>
        /// Each type becomes one combo item: IdTipo goes to Codigo, NomTipo to Descripcion,
        /// EsEspecial to VActiva and IdEfecto to the item's IdTipo.
        /// </summary>
        public IEnumerable<CombosUI> ConciliacionTiposFillsCombos()
        {
            MainEntities me = new MainEntities();
            try
            {
                // ToList materialises the rows while the context is still open.
                return me.ConciliacionBanc_Tipos.Select(c => new CombosUI {
                                                                        Codigo= c.IdTipo,
                                                                        Descripcion=c.NomTipo,
                                                                        VActiva=c.EsEspecial,
                                                                        IdTipo=c.IdEfecto}).ToList(); 
            }
            finally
            {
                me.Dispose();
            }
        }
        #endregion

        #region Movimientos Contables
        public IEnumerable<VContablesConcil> VContablesConcilGet(int idConcil)
        {
            MainEntitiesViews me_view = new MainEntitiesViews();
            try
            {
                // The stored procedure must run before the view is read, so the returned rows
                // carry the freshly recalculated balances for this reconciliation.
                me_view.Database.ExecuteSqlCommand("Concil_RecalcularSaldos @IdConcil", new System.Data.SqlClient.SqlParameter("IdConcil", idConcil));
                return me_view.VContablesConcil.Where(w => w.IdConcil == idConcil).ToList();
            }
            finally
            {
                me_view.Dispose();
            }
        }

        public EntidadBaseUI ConciliacionContabSaveChanges(ConciliacionBanc_MovContable ConContab)
        {
            EntidadBaseUI entidad_return = new EntidadBaseUI();
            MainEntities me = new MainEntities();
            try
            {
                me.ApplyChanges(ConContab);
                try
                {
                    // Valor gets SaldoAntesDeEsteMovimiento added only when at least one row was
                    // written; if nothing changed, Valor keeps its default.
                    if (me.SaveChanges() > 0)
                        entidad_return.Valor += ConContab.SaldoAntesDeEsteMovimiento;
                }
                catch (Exception ex)
                {
                    // A failed save is reported to the caller through Observacion, and the method
                    // still returns normally.
                    entidad_return.Observacion += Errores(ex);
                }                                
            }
            finally
            {
                me.Dispose();
            }
            return entidad_return;
        }
        #endregion

        #region Tipos de Conciliacion
        public IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoGet(int[] ids)
        {
            MainEntities me = new MainEntities();
            try
            {
                IQueryable<ConciliacionBanc_Tipos> conciliaciones = me.ConciliacionBanc_Tipos;
                // Contains is turned into a SQL IN list, so an empty array returns no rows.
                conciliaciones = conciliaciones.Where(n => ids.Contains(n.IdTipo));

                return conciliaciones.ToList();
            }
            finally
            {
                me.Dispose();
            }
        }

        /// <summary>
        /// Runs the same query as ConciliacionTipoGet.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoBusquedaID(int[] ids)
        {
            MainEntities me = new MainEntities();
            try
            {
                IQueryable<ConciliacionBanc_Tipos> conciliaciones = me.ConciliacionBanc_Tipos;
                conciliaciones = conciliaciones.Where(n => ids.Contains(n.IdTipo));

                return conciliaciones.ToList();
            }
            finally
            {
                me.Dispose();
            }
        }

        public int ConciliacionTipoMaxima()
        {
            MainEntities me = new MainEntities();
            try
            {
                // DefaultIfEmpty(0) makes Max return 0 on an empty table instead of throwing.
                int? maximoValor = me.ConciliacionBanc_Tipos.Select(f => f.IdTipo).DefaultIfEmpty(0).Max();

                int MaxCatalogoExistente = 123;

                // Codes below 123 are lifted so the result is never under 123. A highest code of
                // 50 becomes 122 and returns 123, an empty table also returns 123, and a highest
                // code of 200 returns 201.
                if (maximoValor < MaxCatalogoExistente)
                    maximoValor = 122;

                MaxCatalogoExistente = Convert.ToInt32(maximoValor) + 1;

                return MaxCatalogoExistente;
            }
            finally
            {
                me.Dispose();
            }
        }

        public EntidadBaseUI ConciliacionTipoSaveChanges(ConciliacionBanc_Tipos con_tipo)
        {
            EntidadBaseUI entidad_return = new EntidadBaseUI();
            MainEntities me = new MainEntities();
            try
            {
                me.ApplyChanges(con_tipo);
                try
                {
                    // OpsOK stays false both when no row was affected and when the save threw.
                    if (me.SaveChanges() > 0)
                        entidad_return.OpsOK = true;
                }
                catch (Exception ex)
                {
                    entidad_return.Observacion += Errores(ex);
                }
            }
            finally
            {
                me.Dispose();
            }
            return entidad_return;
        }

        public bool ConciliacionTipoValidarCodigo(long id)
        {
            bool isOK = false;
            MainEntities me = new MainEntities();
            try
            {
                // Returns true when the code is already used or is below 123, so false means the
                // code is free. For example, 5 gives true, and an unused 150 gives false.
                if (me.ConciliacionBanc_Tipos.Where(w => w.IdTipo == id).Count() > 0) //Implica que existe
                    isOK = true;
                
                else if (id < 123) //Implica que el Codigo es de el boton asignado al catalogo, por lo tanto no puede crearse
                    isOK = true;
            }
            finally
            {
                me.Dispose();
            }
            return isOK;
        } 
        #endregion
        #endregion
    }
}
