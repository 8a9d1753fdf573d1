/*
 * Payroll service operations turn service-side inputs into the types `InstanceDB` expects, call
 * it, and map any entity results back to `NoRef` types. The inputs are `NoRef` DTOs,
 * pipe-delimited id lists, and flags, ids and amounts sent as text. Every public method wraps its
 * work in `try`/`catch`, logs through `Utils.LogError` and returns a fallback (zero, `false` or
 * `null`) instead of throwing. Movement create, update and delete share `SaveNominaMovimientos`,
 * which copies the DTO into a fresh entity, lets a delegate set its change state, then saves. The
 * two liquidation methods convert an identical argument set in the same way.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        /// <summary>
        /// Copies the DTO into a new `Nomina_Movimientos`, always marks it as added and saves it
        /// through the overtime-specific data call. A returned zero can mean either a stored result
        /// of zero or a logged failure.
        /// </summary>
        public decimal NominaHorasExtraSaveChanges(Nomina_Movimientos_NoRef nomMov)
        {
            decimal result;
            try
            {
                var nomMov_LocalDB = new Nomina_Movimientos();
                // The entity is filled from the DTO before its state is set and before it reaches
                // the data layer.
                nomMov.MapProperties(nomMov_LocalDB);
                nomMov_LocalDB.MarkAsAdded();
                result = InstanceDB.NominaHorasExtraSaveChanges(nomMov_LocalDB);
            }
            catch (Exception ex)
            {
                // The logged text is built from the error prefix, the exception type name, the
                // class label and the stack trace; the exception message itself is not included.
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                result = decimal.Zero;
            }

            return result;
        }

        public List<NominaItemsUI> NominaItemsFillCombos(string idclasif)
        {
            try
            {
                // Splits the pipe-delimited ids and turns each token that fails `int.TryParse`
                // into `null` instead of failing, so "3|x|7" becomes [3, null, 7]. A null
                // `idclasif` throws on `Split`, is caught below and yields `null`.
                return InstanceDB.NominaItemsFillCombos(idclasif.Split('|').Select((string id) =>
                {
                    int value;
                    return int.TryParse(id, out value) ? new int?(value) : null;
                }).ToArray());
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Maps the DTO into a new entity, lets `actionBefore` decide its change state, then saves
        /// it. Returns the data layer's int, or -1 if mapping, the delegate or the save throws;
        /// unlike the other methods, it logs the full `ex.ToString()`.
        /// </summary>
        private int SaveNominaMovimientos(Nomina_Movimientos_NoRef nMov, Action<Nomina_Movimientos> actionBefore)
        {
            int result;
            try
            {
                var nomMov_LocalDB = new Nomina_Movimientos();
                nMov.MapProperties(nomMov_LocalDB);
                // The delegate is the only place this helper sets the entity's change state, so it
                // must run after mapping and before the save call.
                actionBefore(nomMov_LocalDB);
                result = InstanceDB.NominaMovimientosSaveChanges(nomMov_LocalDB);
            }
            catch (Exception ex)
            {
                Utils.LogError(ex.ToString());
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Create variant: the entity is marked as added before saving; callers see -1 when the
        /// helper logs a failure.
        /// </summary>
        public int NominaMovimientosSaveChanges_CREATE(Nomina_Movimientos_NoRef nMov)
        {
            try
            {
                return SaveNominaMovimientos(nMov, delegate (Nomina_Movimientos bd)
                {
                    bd.MarkAsAdded();
                });
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
            }

            return 0;
        }

        /// <summary>
        /// Update variant: identical to create except that the entity is marked as modified.
        /// </summary>
        public int NominaMovimientosSaveChanges_UPDATE(Nomina_Movimientos_NoRef nMov)
        {
            try
            {
                return SaveNominaMovimientos(nMov, delegate (Nomina_Movimientos bd)
                {
                    bd.MarkAsModified();
                });
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
            }

            return 0;
        }

        /// <summary>
        /// Delete variant: the full DTO is still mapped, then the entity is marked as deleted
        /// before the same save call.
        /// </summary>
        public int NominaMovimientosSaveChanges_DELETE(Nomina_Movimientos_NoRef nMov)
        {
            try
            {
                return SaveNominaMovimientos(nMov, delegate (Nomina_Movimientos bd)
                {
                    bd.MarkAsDeleted();
                });
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
            }

            return 0;
        }

        /// <summary>
        /// Returns `false` on any error, which looks the same to the caller as a negative answer.
        /// </summary>
        public bool IsPayrollSettlement(string idEncab, int idCliente)
        {
            bool result;
            try
            {
                result = InstanceDB.IsPayrollSettlement(idEncab, idCliente);
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                result = false;
            }

            return result;
        }

        public IEnumerable<GetCalcularDiasLiquidados_Result_NoRef> GetCalcularDiasLiquidados(DateTime fechaIni, DateTime fechaFin, string idContrato, decimal diasNomina)
        {
            try
            {
                // The `InstanceDB` call runs here, but the `MapProperty` projection is deferred.
                // Mapping happens when the caller enumerates the result, outside this `try` block,
                // so errors raised then are not logged here.
                return from x in InstanceDB.GetCalcularDiasLiquidados(fechaIni, fechaFin, idContrato, diasNomina)
                       select x.MapProperty<GetCalcularDiasLiquidados_Result, GetCalcularDiasLiquidados_Result_NoRef>();
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return null;
            }
        }

        public int GetLiquidarNomina(string idEmpresa, string idCliente1, string esAnulado, string esBloqueado, string esRevisado, string esImpreso, DateTime fecha, DateTime fechaIni, DateTime fechFin, int idMoneda, decimal Cantidad, string IdEncab, string IdEmpleado, string ValorBase, string AuxTransporte, string diasLiquidar, bool esNew, bool esFondoSolid, bool esAuxDed, bool EsHorasExt)
        {
            try
            {
                // A string for which `HasValue` is false becomes `null`; otherwise `GetInt`
                // converts it. Empty filters therefore reach the data layer as unset values rather
                // than zeros.
                int? idEmpresa2 = (idEmpresa.HasValue() ? new int?(idEmpresa.GetInt()) : null);
                int? idCliente2 = (idCliente1.HasValue() ? new int?(idCliente1.GetInt()) : null);
                int? idEncab = (IdEncab.HasValue() ? new int?(IdEncab.GetInt()) : null);
                decimal valorBaseLeido;
                // `decimal.TryParse` uses the current culture, so whether "1500.50" parses depends
                // on the server's decimal separator; unparsable or null text becomes `null`, for
                // example "abc" → `null`.
                decimal? ValorBase2 = decimal.TryParse(ValorBase, out valorBaseLeido) ? new decimal?(valorBaseLeido) : null;
                decimal auxTransporteLeido;
                decimal? AuxTransporte2 = decimal.TryParse(AuxTransporte, out auxTransporteLeido) ? new decimal?(auxTransporteLeido) : null;
                // Status flags follow the same rule: absent text stays `null`, present text goes
                // through `ToBool`.
                bool? anulado = esAnulado.HasValue() ? new bool?(esAnulado.ToBool()) : default(bool?);
                bool? bloqueado = esBloqueado.HasValue() ? new bool?(esBloqueado.ToBool()) : default(bool?);
                bool? revisado = esRevisado.HasValue() ? new bool?(esRevisado.ToBool()) : default(bool?);
                bool? impreso = esImpreso.HasValue() ? new bool?(esImpreso.ToBool()) : default(bool?);
                // `IdEmpleado` and `diasLiquidar` pass through as strings unchanged; the argument
                // order must match the data-layer signature exactly. Returns 0 after a logged
                // failure.
                return InstanceDB.GetLiquidarNomina(idEmpresa2, idCliente2, anulado, bloqueado, revisado, impreso, fecha, fechaIni, fechFin, idMoneda, Cantidad, idEncab, IdEmpleado, ValorBase2, AuxTransporte2, diasLiquidar, esNew, esFondoSolid, esAuxDed, EsHorasExt);
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return 0;
            }
        }

        /// <summary>
        /// Same conversions as `GetLiquidarNomina`, plus `idContratos` and
        /// `esIdPlantillaQuincenal`, which pass through unchanged to the data call that also
        /// updates the template.
        /// </summary>
        public int GetLiquidarNominaAndUpdatePlantilla(string idEmpresa, string idCliente1, string esAnulado, string esBloqueado, string esRevisado, string esImpreso, DateTime fecha, DateTime fechaIni, DateTime fechFin, int idMoneda, decimal Cantidad, string IdEncab, string IdEmpleado, string ValorBase, string AuxTransporte, string diasLiquidar, bool esNew, bool esFondoSolid, bool esAuxDed, bool EsHorasExt, string idContratos, bool esIdPlantillaQuincenal)
        {
            try
            {
                int? idEmpresa2 = (idEmpresa.HasValue() ? new int?(idEmpresa.GetInt()) : null);
                int? idCliente2 = (idCliente1.HasValue() ? new int?(idCliente1.GetInt()) : null);
                int? idEncab = (IdEncab.HasValue() ? new int?(IdEncab.GetInt()) : null);
                decimal valorBaseLeido;
                decimal? ValorBase2 = decimal.TryParse(ValorBase, out valorBaseLeido) ? new decimal?(valorBaseLeido) : null;
                decimal auxTransporteLeido;
                decimal? AuxTransporte2 = decimal.TryParse(AuxTransporte, out auxTransporteLeido) ? new decimal?(auxTransporteLeido) : null;
                bool? anulado = esAnulado.HasValue() ? new bool?(esAnulado.ToBool()) : default(bool?);
                bool? bloqueado = esBloqueado.HasValue() ? new bool?(esBloqueado.ToBool()) : default(bool?);
                bool? revisado = esRevisado.HasValue() ? new bool?(esRevisado.ToBool()) : default(bool?);
                bool? impreso = esImpreso.HasValue() ? new bool?(esImpreso.ToBool()) : default(bool?);
                // Returns the data layer's int, or 0 after a logged failure.
                return InstanceDB.GetLiquidarNominaAndUpdatePlantilla(idEmpresa2, idCliente2, anulado, bloqueado, revisado, impreso, fecha, fechaIni, fechFin, idMoneda, Cantidad, idEncab, IdEmpleado, ValorBase2, AuxTransporte2, diasLiquidar, esNew, esFondoSolid, esAuxDed, EsHorasExt, idContratos, esIdPlantillaQuincenal);
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return 0;
            }
        }

        public List<Devengados_DeduciblesUI> NominaDeduciblesDevengadosGet(string idEncab)
        {
            try
            {
                // `idEncab` is passed through as text without conversion; returns `null` on
                // failure.
                return InstanceDB.NominaDeduciblesDevengadosGet(idEncab);
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NominaPlantillasFillsCombos()
        {
            try
            {
                // Template list for combo boxes; `null` signals a logged failure.
                return InstanceDB.NominaPlantillasFillsCombos();
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NominaTipoSalarioFillsCombos()
        {
            try
            {
                // Salary-type list for combo boxes; `null` signals a logged failure.
                return InstanceDB.NominaTipoSalarioFillsCombos();
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return null;
            }
        }

        public List<Nomina_Contratos_TipoSalario_NoRef> NominaTipoSalarioGet(string IdTipoSalario)
        {
            try
            {
                // Uses strict `int.Parse`, so any bad token (as in "1|a") throws
                // `FormatException`, which is logged and ends in the `null` return below. An id
                // string without a value sends a `null` array to the data layer. `ToList` forces
                // the mapping inside the `try`.
                return InstanceDB.NominaTipoSalarioGet(IdTipoSalario.HasValue() ? (from x in IdTipoSalario.Split('|')
                                                                                     select int.Parse(x)).ToArray() : null)
                        .Select(delegate (Nomina_Contratos_TipoSalario x)
                        {
                            return x.MapProperty<Nomina_Contratos_TipoSalario, Nomina_Contratos_TipoSalario_NoRef>();
                        }).ToList();
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
            }

            // Reached only after a caught exception.
            return null;
        }

        public bool NominaPlantillasInsert(int IdPlantillaNuevo, string NomPlantillaNuevo, string IdPlantillaBase)
        {
            try
            {
                // The base template is optional; when absent, `null` is passed.
                int? IdPlantillaBase2 = IdPlantillaBase.HasValue() ? new int?(IdPlantillaBase.GetInt()) : default(int?);
                return InstanceDB.NominaPlantillasInsert(IdPlantillaNuevo, NomPlantillaNuevo, IdPlantillaBase2);
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
            }

            // Reached only after a caught exception, so `false` covers both a failed insert and an
            // error.
            return false;
        }

        public List<Nomina_Plantillas_NoRef> NominaPlantillasGet(string IdPlantillas)
        {
            try
            {
                // Same parsing as `NominaTipoSalarioGet`: strict `int.Parse` on each pipe token, a
                // `null` array when no ids are given, and eager mapping through `ToList`.
                return InstanceDB.NominaPlantillasGet(IdPlantillas.HasValue() ? (from x in IdPlantillas.Split('|')
                                                                                   select int.Parse(x)).ToArray() : null)
                        .Select(delegate (Nomina_Plantillas p)
                        {
                            return p.MapProperty<Nomina_Plantillas, Nomina_Plantillas_NoRef>();
                        }).ToList();
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return null;
            }
        }

        public bool NominaPlantillasDelete(int idPlantilla)
        {
            try
            {
                // Returns the data layer's result, or `false` after a logged failure.
                return InstanceDB.NominaPlantillasDelete(idPlantilla);
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return false;
            }
        }

        public int NominaPlantillasMaxima()
        {
            try
            {
                // Returns the value from `InstanceDB.NominaPlantillasMaxima`; after a logged
                // failure it returns 0, which cannot be told apart from a genuine result of 0.
                return InstanceDB.NominaPlantillasMaxima();
            }
            catch (Exception ex)
            {
                Utils.LogError(string.Concat(strings.ErrorStart, ex.GetType().ToString(), strings.LansazoServiceClass, ex.StackTrace));
                return 0;
            }
        }
    }
}
