/*
 * Runs the configured validation checks for a document one after another, stopping at the first
 * failure. Checks are registered in groups keyed by an integer id. The private helpers read the
 * shipment type, the movements, the header, the header view and the tax rows that those checks
 * rely on.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.BusinessEntity.Lib;
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica.Lib.Validations;

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        /// <summary>
        /// The setter swaps in a whole new cache object; it does not merge with the existing
        /// values.
        /// </summary>
        public ConcurrentDictionary<string, object> ValuesLansazoOne
        {
            get { return valueCache; }
            set { valueCache = value; }
        }

        /// <summary>
        /// Metodo que aplica todas las validaciones requeridas para una generacion de documento segun la configuracion.
        /// </summary>
        public async Task<ErrorMessage> ApplyValidations()
        {
            // Any exception thrown by a check is turned into a failed ErrorMessage instead of
            // being rethrown.
            try
            {
                List<Task> tasks = new List<Task>();
                // Groups are visited in the enumeration order of errorCheckers, and checks within
                // a group in the order they were added.
                foreach (KeyValuePair<int, List<Func<Task<ErrorMessage>>>> validations in errorCheckers)
                {
                    List<Func<Task<ErrorMessage>>> tasksFunctions = validations.Value;
                    foreach (Func<Task<ErrorMessage>> taskFunction in tasksFunctions)
                    {
                        // Each check is awaited before the next one starts, so a failure skips
                        // every later check.
                        ErrorMessage resValidate = await taskFunction();
                        if (!resValidate.result)
                        {
                            return resValidate;
                        }
                    }
                }
                return new ErrorMessage() { result = true };
            }
            catch (Exception ex)
            {
                return new ErrorMessage(ex);
            }
        }

        private void AddValidation(int id, Func<Task<ErrorMessage>> validation)
        {
            // The list for an id is created on first use, so callers can register checks for any
            // id without setting it up first.
            if (!errorCheckers.ContainsKey(id))
            {
                errorCheckers[id] = new List<Func<Task<ErrorMessage>>>();
            }
            errorCheckers[id].Add(validation);
        }

        private FacturacionElectronica_TipoEnvio GetShipmentType()
        {
            // Returns null when no shipment type matches.
            return FacturacionElectronicaQueries.GetTiposEnvio(ConnectionFactory.Create(false), false, LicenceDateConverter.Convert(currentStep)).FirstOrDefault();
        }

        private List<GetMovimientosFactElec_Result> GetElectronicMovements()
        {
            using (MainEntities context = ContextFactory.CreateContext())
            {
                ObjectResult<GetMovimientosFactElec_Result> movements = context.GetMovimientosFactElec(EncabezadoFE.IdEncab);
                // ToList runs the query before the context is disposed at the end of the using
                // block.
                return movements.Where(DelegateCache.Instance.IsMovementValid).ToList();
            }
        }

        private VEncabezadoFactElectronica GetInvoiceHeaderView()
        {
            using (MainEntitiesViews context = ViewContextFactory.CreateContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand(ResourceStrings.GetString(22963));
                // The store command runs first on the same context, then the view row whose
                // IdEncab equals pendingCount is read, or null if there is none.
                return context.VEncabezadoFactElectronica.Where(x => x.IdEncab == pendingCount).FirstOrDefault();
            }
        }

        private Encabezados GetHeader()
        {
            Common common = ConnectionFactory.Create(false);
            return EncabezadosByIdsQuery.Execute(common, new int[] { pendingCount }).FirstOrDefault();
        }

        private List<VTributosFactElectronica> GetTaxView()
        {
            using (MainEntitiesViews context = ViewContextFactory.CreateContext())
            {
                // The rows are loaded before the context is disposed, and only those whose client
                // id matches the header's EmprIdTercero are kept.
                return context.VTributosFactElectronica.Where(x => x.IdCliente == EncabezadoFE.EmprIdTercero).ToList();
            }
        }
    }
}
