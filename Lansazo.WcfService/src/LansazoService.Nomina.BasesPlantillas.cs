/*
 * Exposes the payroll operations of the service: item and classification lookups, template
 * (plantilla) and base maintenance, configuration, movements, payroll settlement and pay-slip
 * queries. Each method is a thin pass-through that creates a fresh Common from Lansazo.DataAccess,
 * forwards its arguments unchanged and returns Common's result. The one exception is
 * NominaClasifSaveChanges, which converts its result once before returning it. None of these
 * methods keeps fields of its own, so calls do not depend on each other's order. Any exception
 * thrown inside a try is caught and passed to Log.Save under the label "IZS_Nomina.<method>()".
 * The method then returns a default instead: null for objects and lists, 0 for ints, false for
 * bools.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Consulta de ítems de nómina.
        /// </summary>
        /// <param name="todos">Indica que se desean todos los registros.</param>
        /// <param name="codigo">Código del ítem.</param>
        /// <param name="descripcion">Descripción del ítem.</param>
        /// <returns>Lista IEnumerable de Nomina_Items</returns>
        public IEnumerable<Nomina_Items> NominaItemsFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().NominaItemsFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                // Only the exception's full type name and stack trace reach the log; ex.Message is
                // not passed, so the entry carries no message text. The label string is the only
                // thing in the entry that names the method, and every method in this file uses its
                // own label.
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaItemsFind()", ex.StackTrace);
                // A failed query yields null rather than a sequence, so callers must check for
                // null before enumerating.
                return null;
            }
        }

        /// <summary>
        /// Llenar cmbClasif Nomina Tipo de Item
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaClasificacionesFillsCombos(bool esTercero, bool esNe = false)
        {
            try
            {
                // esNe is optional and defaults to false, so a call that supplies only esTercero
                // sends false for it to Common.
                return new Common().NominaClasificacionesFillsCombos(esTercero, esNe);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaClasificacionesFillsCombos()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Llenar cmbClasif TipoAporte
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaTipoAporteFillsCombos()
        {
            try
            {
                // Takes no input; the whole list comes from Common.
                return new Common().NominaTipoAporteFillsCombos();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaTipoAporteFillsCombos()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Select * From GetNomina
        /// </summary>
        public IEnumerable<GetNomina_Result> NominaGetResult(int IdEncab)
        {
            try
            {
                // IdEncab is the only selector and is an int here, while NominaHorasExtraGet takes
                // its IdEncab as a string.
                return new Common().NominaGetResult(IdEncab);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaGetResult()", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// IdEncab arrives as a string together with the int idcliente, and both go to Common
        /// unconverted. The result is a List rather than an IEnumerable, and it is null after an
        /// exception.
        /// </summary>
        public List<GetNominaHorasExtra_Result> NominaHorasExtraGet(string IdEncab, int idcliente)
        {
            try
            {
                return new Common().NominaHorasExtraGet(IdEncab, idcliente);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaHorasExtraGet()", ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Yields the same Nomina_Items entity type as NominaItemsFind, but as a List and with no
        /// filter argument.
        /// </summary>
        public List<Nomina_Items> NominaHorasExtraGetTarifas()
        {
            try
            {
                return new Common().NominaHorasExtraGetTarifas();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaHorasExtraGetTarifas()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Llama al procedimiento almacenado GetLiquidarNomina.
        /// </summary>
        public int GetLiquidarNomina(int? idEmpresa, int? idCliente1, bool? esAnulado, bool? esBloqueado, bool? esRevisado, bool? esImpreso,
                DateTime fecha, DateTime fechaIni, DateTime fechFin, int idMoneda, decimal Cantidad, int? IdEncab, string IdEmpleado,
                decimal? ValorBase, decimal? AuxTransporte, string diasLiquidar, bool esNew, bool esFondoSolid, bool esAuxDed, bool EsHorasExt)
        {
            try
            {
                // Argument order has to match Common.GetLiquidarNomina exactly. fecha,
                // fechaIni and fechFin are all DateTime, and the bool flags sit side by side, so a
                // reordering still compiles.
                return new Common().GetLiquidarNomina(idEmpresa, idCliente1, esAnulado, esBloqueado, esRevisado, esImpreso, fecha, fechaIni, fechFin, idMoneda, Cantidad, IdEncab, IdEmpleado, ValorBase, AuxTransporte, diasLiquidar, esNew, esFondoSolid, esAuxDed, EsHorasExt);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.GetLiquidarNomina()", ex.StackTrace);
                // 0 is returned after any exception, so a 0 result alone does not show whether
                // Common ran to completion or threw.
                return 0;
            }
        }

        /// <summary>
        /// Llama al procedimiento almacenado GetLiquidarNomina y GetLiquidarNomina_Plantilla_Actualiza.
        /// </summary>
        public int GetLiquidarNominaAndUpdatePlantilla(int? idEmpresa, int? idCliente1, bool? esAnulado, bool? esBloqueado, bool? esRevisado, bool? esImpreso,
                DateTime fecha, DateTime fechaIni, DateTime fechFin, int idMoneda, decimal Cantidad, int? IdEncab, string IdEmpleado,
                decimal? ValorBase, decimal? AuxTransporte, string diasLiquidar, bool esNew, bool esFondoSolid, bool esAuxDed, bool EsHorasExt
                , string idContratos, bool esIdPlantillaQuincenal)
        {
            // Takes the full GetLiquidarNomina argument list plus idContratos and
            // esIdPlantillaQuincenal, which are appended at the end in that order.
            try
            {
                // Argument order has to match Common.GetLiquidarNominaAndUpdatePlantilla
                // exactly. Many neighbouring parameters share a type (bool, bool?, DateTime), so a
                // swap would still compile.
                return new Common().GetLiquidarNominaAndUpdatePlantilla(idEmpresa, idCliente1, esAnulado, esBloqueado, esRevisado, esImpreso, fecha, fechaIni, fechFin, idMoneda, Cantidad, IdEncab, IdEmpleado, ValorBase, AuxTransporte, diasLiquidar, esNew, esFondoSolid, esAuxDed, EsHorasExt, idContratos, esIdPlantillaQuincenal);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.GetLiquidarNominaAndUpdatePlantilla()", ex.StackTrace);
                // Same 0-on-failure rule as GetLiquidarNomina.
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> NominaPlantillasFillsCombos()
        {
            try
            {
                // No arguments; the combo list comes entirely from Common, and the result is null
                // on failure.
                return new Common().NominaPlantillasFillsCombos();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaPlantillasFillsCombos()", ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> NominaTipoSalarioFillsCombos()
        {
            try
            {
                return new Common().NominaTipoSalarioFillsCombos();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaTipoSalarioFillsCombos()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// IdTipoSalario is an array of ids sent to Common as a single argument. Common decides
        /// what an empty array selects.
        /// </summary>
        public List<Nomina_Contratos_TipoSalario> NominaTipoSalarioGet(int[] IdTipoSalario)
        {
            try
            {
                return new Common().NominaTipoSalarioGet(IdTipoSalario);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaTipoSalarioGet()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// The new template id and name come in from the caller; nothing here generates the id.
        /// IdPlantillaBase is nullable and passed on as is.
        /// </summary>
        public bool NominaPlantillasInsert(int IdPlantillaNuevo, string NomPlantillaNuevo, int? IdPlantillaBase)
        {
            try
            {
                return new Common().NominaPlantillasInsert(IdPlantillaNuevo, NomPlantillaNuevo, IdPlantillaBase);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaPlantillasInsert()", ex.StackTrace);
                // false covers two cases: a false answer from Common and any thrown exception.
                return false;
            }
        }

        public List<Nomina_Plantillas> NominaPlantillasGet(int[] IdPlantillas)
        {
            try
            {
                // Same array-of-ids pattern as NominaTipoSalarioGet, for templates.
                return new Common().NominaPlantillasGet(IdPlantillas);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaPlantillasGet()", ex.StackTrace);
                return null;
            }
        }

        public bool NominaPlantillasDelete(int idPlantilla)
        {
            try
            {
                // Deletes by a single id. The bool is Common's answer, or false after an
                // exception.
                return new Common().NominaPlantillasDelete(idPlantilla);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaPlantillasDelete()", ex.StackTrace);
                return false;
            }
        }

        public int NominaPlantillasMaxima()
        {
            try
            {
                return new Common().NominaPlantillasMaxima();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaPlantillasMaxima()", ex.StackTrace);
                // Returns 0 when Common throws, so a 0 does not by itself show that a maximum was
                // read.
                return 0;
            }
        }

        /// <summary>
        /// Same shape as NominaPlantillasInsert but for bases. The caller supplies the new id and
        /// name, and IdNominaBase is a nullable id passed on as is.
        /// </summary>
        public bool NominaBasesInsert(int IdNominaBaseNuevo, string NomNominaBaseNuevo, int? IdNominaBase)
        {
            try
            {
                return new Common().NominaBasesInsert(IdNominaBaseNuevo, NomNominaBaseNuevo, IdNominaBase);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesInsert()", ex.StackTrace);
                return false;
            }
        }

        public bool NominaBasesDelete(int idBase)
        {
            try
            {
                return new Common().NominaBasesDelete(idBase);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesDelete()", ex.StackTrace);
                return false;
            }
        }

        public bool NominaBasesSaveChanges(Nomina_Bases nb)
        {
            try
            {
                // nb is handed to Common whole; this method does no null or field check of its
                // own.
                return new Common().NominaBasesSaveChanges(nb);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesSaveChanges()", ex.StackTrace);
                return false;
            }
        }

        public List<Nomina_Bases> NominaBasesGet(int[] IdBases)
        {
            try
            {
                // Same array-of-ids pattern as NominaTipoSalarioGet, for bases.
                return new Common().NominaBasesGet(IdBases);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesGet()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Counterpart of NominaPlantillasMaxima for bases, with the same 0 on failure.
        /// </summary>
        public int NominaBasesMaxima()
        {
            try
            {
                return new Common().NominaBasesMaxima();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesMaxima()", ex.StackTrace);
                return 0;
            }
        }

        public bool NominaMovimientosItemsSaveChanges(Nomina_Movimientos nomMov, bool esDias)
        {
            try
            {
                // esDias travels with the movement to Common, which decides how it affects the
                // save.
                return new Common().NominaMovimientosItemsSaveChanges(nomMov, esDias);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaMovimientosItemsSaveChanges()", ex.StackTrace);
                return false;
            }
        }

        public List<Nomina_Configuracion> NominaConfiguracionFind(bool todos, string idPlantilla, string idBase, string idItem)
        {
            try
            {
                return new Common().NominaConfiguracionFind(todos, idPlantilla, idBase, idItem);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaConfiguracionFind()", ex.StackTrace);
                return null;
            }
        }

        public ModificacionUI NominaConfiguracionSaveChanges(Nomina_Configuracion nc)
        {
            try
            {
                // Returns Common's ModificacionUI, or null after an exception, so callers must
                // check for null before reading any member.
                return new Common().NominaConfiguracionSaveChanges(nc);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaConfiguracionSaveChanges()", ex.StackTrace);
                return null;
            }
        }

        public bool NominaConfiguracionesDeleteAll(int IdConfig)
        {
            try
            {
                // IdConfig is a single int; the bool is Common's answer, or false if it throws.
                return new Common().NominaConfiguracionesDeleteAll(IdConfig);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaConfiguracionesDeleteAll()", ex.StackTrace);
                return false;
            }
        }

        public ModificacionUI NominaConfiguracionCuentasSaveChanges(Nomina_Configuracion_Cuentas nc)
        {
            try
            {
                // Same null-on-failure rule as NominaConfiguracionSaveChanges, here for a
                // Nomina_Configuracion_Cuentas entity.
                return new Common().NominaConfiguracionCuentasSaveChanges(nc);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaConfiguracionCuentasSaveChanges()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// IdBase and operacion are nullable while IdConfig and idPlantilla are not. All four pass
        /// to Common in this order, and a swap of the two plain ints would still compile.
        /// </summary>
        public List<NominaBasesItemsPersonalizadosAndPorContratoUI> NominaBasesItemsPersonalizadaGet(int? IdBase, int IdConfig,
            int idPlantilla, int? operacion)
        {
            try
            {
                return new Common().NominaBasesItemsPersonalizadaGet(IdBase, IdConfig, idPlantilla, operacion);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesItemsPersonalizadaGet()", ex.StackTrace);
                return null;
            }
        }

        public List<Nomina_Bases_PorContrato> NominaBasesPorContratoGet(int idConfig)
        {
            try
            {
                // One configuration id in, a List of Nomina_Bases_PorContrato out, null on
                // failure.
                return new Common().NominaBasesPorContratoGet(idConfig);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesPorContratoGet()", ex.StackTrace);
                return null;
            }
        }

        public List<EntidadBaseUI> NominaBasesFillCombos()
        {
            try
            {
                return new Common().NominaBasesFillCombos();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesFillCombos()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Obtiene del motor el máximo de id de bases personalizadas
        /// </summary>
        public int NominaBasesPersonalizadasMaximo()
        {
            try
            {
                return new Common().NominaBasesPersonalizadasMaximo();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesPersonalizadasMaximo()", ex.StackTrace);
                // As with the other maximum lookups here, 0 is returned when Common throws.
                return 0;
            }
        }

        public bool NominaBasesPersonalizadasSaveChanges(Nomina_Bases_Personalizadas nbp)
        {
            try
            {
                // nbp goes to Common unchanged; false means either Common's negative answer or an
                // exception.
                return new Common().NominaBasesPersonalizadasSaveChanges(nbp);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesPersonalizadasSaveChanges()", ex.StackTrace);
                return false;
            }
        }

        public int NominaBasesPorContratoSaveChanges(Nomina_Bases_PorContrato nbp)
        {
            try
            {
                // Returns Common's int, with 0 also standing for any exception.
                return new Common().NominaBasesPorContratoSaveChanges(nbp);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaBasesPorContratoSaveChanges()", ex.StackTrace);
                return 0;
            }
        }

        public decimal[] NominaValoresGet()
        {
            try
            {
                // The decimal array comes from Common with no input. null means an exception
                // occurred, so check for null before indexing.
                return new Common().NominaValoresGet();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaValoresGet()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Cliente and IdEncab are ints while IdEncabMovNom is a string; all three reach Common
        /// unchanged.
        /// </summary>
        public bool NominaMovimientosDeleteALL(int Cliente, int IdEncab, string IdEncabMovNom)
        {
            try
            {
                return new Common().NominaMovimientosDeleteALL(Cliente, IdEncab, IdEncabMovNom);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaMovimientosDeleteALL()", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// One int in, Common's bool out; false also covers a thrown exception.
        /// </summary>
        public bool contabilizarNom(int idEncab)
        {
            try
            {
                return new Common().contabilizarNom(idEncab); ;
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.contabilizarNom()", ex.StackTrace);
                return false;
            }
        }

        public List<EntidadBaseUI> NominaTiposFillCombos()
        {
            try
            {
                return new Common().NominaTiposFillCombos();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaTiposFillCombos()", ex.StackTrace);
                return null;
            }
        }

        public bool NominaContratosDeleteALL(int Contrato)
        {
            try
            {
                // Contrato is a single int passed unchanged to Common.
                return new Common().NominaContratosDeleteALL(Contrato);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaContratosDeleteALL()", ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// idEmpresa is nullable and passed on as is.
        /// </summary>
        public bool ContratoClienteDuplicado(int IdClient, int? idEmpresa)
        {
            try
            {
                return new Common().ContratoClienteDuplicado(IdClient, idEmpresa);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.ContratoClienteDuplicado()", ex.StackTrace);
                // An exception also yields false, so a false result alone does not show that the
                // check ran.
                return false;
            }
        }

        /// <summary>
        /// Returns EmpleadoNominaUI items, unlike most combo fillers here, which return
        /// EntidadBaseUI.
        /// </summary>
        public List<EmpleadoNominaUI> NominaARPTarifasFillCombos()
        {
            try
            {
                return new Common().NominaARPTarifasFillCombos();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaARPTarifasFillCombos()", ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Nomina_Movimientos> NominaMovimientosGet(int IdEncab) {
            try
            {
                // One IdEncab in, that encabezado's Nomina_Movimientos out as returned by Common,
                // or null on failure.
                return new Common().NominaMovimientosGet(IdEncab);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaMovimientosGet()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// IdContratos is a string passed unchanged, alongside the int IdEncab and idEmpresa.
        /// </summary>
        public IEnumerable<GetDesprendibleNomina_Result> DesprendibleNominaGet(int IdEncab, string IdContratos, int idEmpresa)
        {
            try
            {
                return new Common().DesprendibleNominaGet(IdEncab, IdContratos, idEmpresa);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.DesprendibleNominaGet()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Selects by a FeIni to FeFin date range instead of an IdEncab. esNominaElectronica
        /// defaults to false, so calls that omit it send false to Common.
        /// </summary>
        public IEnumerable<GetDesprendibleNomina_Result> IdEncabForDesprendibleNominaGet(DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa, bool esNominaElectronica = false)
        {
            try
            {
                return new Common().IdEncabForDesprendibleNominaGet(FeIni, FeFin, IdContratos, idEmpresa, esNominaElectronica);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.IdEncabForDesprendibleNominaGet()", ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<Nomina_Clasificacion> NominaClasifGet(int[] ids)
        {
            try
            {
                return new Common().NominaClasifGet(ids);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaClasifGet()", ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI NominaClasifSaveChanges(Nomina_Clasificacion clasf)
        {
            try
            {
                // Common returns a ModificacionUI_V2, and General.ConvertFromNewV2ToEntidadBaseUI
                // turns it into the EntidadBaseUI this signature returns. The conversion runs
                // inside the try, so an exception from it is logged and returns null just like one
                // from Common.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().NominaClasifSaveChanges(clasf));
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaClasifSaveChanges()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Performs the same Common save as NominaClasifSaveChanges but returns the
        /// ModificacionUI_V2 unconverted. It logs under its own _V2 label.
        /// </summary>
        public ModificacionUI_V2 NominaClasifSaveChanges_V2(Nomina_Clasificacion clasf)
        {
            try
            {
                return new Common().NominaClasifSaveChanges(clasf);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaClasifSaveChanges_V2()", ex.StackTrace);
                return null;
            }
        }

        public int NominaClasifMaxima()
        {
            try
            {
                // Same 0-on-failure rule as the other maximum lookups.
                return new Common().NominaClasifMaxima();
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaClasifMaxima()", ex.StackTrace);
                return 0;
            }
        }

        public bool NominaClasifDuplicada(int idClasf)
        {
            try
            {
                // idClasf is a single id; false comes back both when Common answers false and
                // after an exception.
                return new Common().NominaClasifDuplicada(idClasf);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaClasifDuplicada()", ex.StackTrace);
                return false;
            }
        }

        public IEnumerable<Nomina_Clasificacion> NominaClasifFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().NominaClasifFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaClasifFind()", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// params lets callers list classification ids directly: NominaItemsFillCombos(1, 2)
        /// arrives as an int?[] of length 2, and a call with no ids passes an empty array. The
        /// array goes to Common as one value.
        /// </summary>
        public List<NominaItemsUI> NominaItemsFillCombos(params int?[] idclasif)
        {
            try
            {
                return new Common().NominaItemsFillCombos(idclasif);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaItemsFillCombos()", ex.StackTrace);
                return null;
            }
        }

        public int NominaMovimientosSaveChanges(Nomina_Movimientos nMov)
        {
            try
            {
                // Returns Common's int for the saved movement, or 0 after an exception.
                return new Common().NominaMovimientosSaveChanges(nMov);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.NominaMovimientosSaveChanges()", ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Metodo para consultar datos Para Nomina_Liquidar.
        /// </summary>
        /// <param name="fechaIni">Fecha Inicial.</param>
        /// <param name="fechaFin">Fecha Final.</param>
        /// <param name="idContrato">Contratos a consultar.</param>
        /// <param name="diasNomina">Dias a liquidar.</param>
        public IEnumerable<GetCalcularDiasLiquidados_Result> GetCalcularDiasLiquidados(DateTime fechaIni, DateTime fechaFin, string idContrato, decimal diasNomina)
        {
            // diasNomina is a decimal, so a fractional day count such as 7.5 passes through
            // unchanged. idContrato is a string and is not parsed here.
            try
            {
                return new Common().GetCalcularDiasLiquidados(fechaIni, fechaFin, idContrato, diasNomina);
            }
            catch (Exception ex)
            {
                new Log().Save("Error", ex.GetType().FullName, "IZS_Nomina.GetCalcularDiasLiquidados()", ex.StackTrace);
                return null;
            }
        }
    }
}
