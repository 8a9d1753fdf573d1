/*
 * REST wrappers for payroll custom bases, per-contract bases, movements, classifications,
 * contributions and payslips. Each one forwards to the fresh Common that DAL builds on every
 * access. The two save helpers copy the client row into a data-access entity with CopyTo, run the
 * caller's action on it and then save it, and the public CREATE/UPDATE/DELETE endpoints wrap them.
 * Optional ids that arrive as strings are turned into nullable ints with NoVacio and ToInt2, or
 * split into arrays, before the call. Exceptions are logged and answered with false, 0, -1 or
 * null.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // The back end these wrappers call, Common (a new instance for each call).
        private Common DAL => new Common();
        /// <summary>
        /// Shared path for custom-base saves: a new Nomina_Bases_Personalizadas receives nbp's
        /// values through CopyTo, accion may adjust it, and Common saves it, and Common's bool is
        /// returned. Anything thrown here is logged through ErrorLogger with ExceptionFormatter's
        /// text and answers false.
        /// </summary>
        private bool ExecuteNominaBasesPersonalizadasSave(Nomina_Bases_Personalizadas_NoRef nbp, Action<Nomina_Bases_Personalizadas> accion)
        {
            try
            {
                var BaseActual = new Nomina_Bases_Personalizadas();
                nbp.CopyTo(BaseActual);
                accion(BaseActual);
                return DAL.NominaBasesPersonalizadasSaveChanges(BaseActual);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                return false;
            }
        }

        public bool NominaBasesPersonalizadasSaveChanges_CREATE(Nomina_Bases_Personalizadas_NoRef nbp)
        {
            try
            {
                // The action body is empty, so this endpoint and its UPDATE and DELETE siblings
                // send the copied row to Common in the same way.
                return ExecuteNominaBasesPersonalizadasSave(nbp, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }

        public bool NominaBasesPersonalizadasSaveChanges_UPDATE(Nomina_Bases_Personalizadas_NoRef nbp)
        {
            try
            {
                return ExecuteNominaBasesPersonalizadasSave(nbp, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }

        public bool NominaBasesPersonalizadasSaveChanges_DELETE(Nomina_Bases_Personalizadas_NoRef nbp)
        {
            try
            {
                return ExecuteNominaBasesPersonalizadasSave(nbp, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }

        /// <summary>
        /// Per-contract counterpart of the custom-base helper; it returns Common's int instead of a
        /// bool, and a failure caught here answers -1.
        /// </summary>
        private int ExecuteNominaBasesPorContratoSave(Nomina_Bases_PorContrato_NoRef nbp, Action<Nomina_Bases_PorContrato> accion)
        {
            try
            {
                var BaseActual = new Nomina_Bases_PorContrato();
                nbp.CopyTo(BaseActual);
                accion(BaseActual);
                return DAL.NominaBasesPorContratoSaveChanges(BaseActual);
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ExceptionFormatter.Format(ex));
                return -1;
            }
        }

        /// <summary>
        /// Callers get -1 when the helper fails and 0 if this outer catch runs, so both must be
        /// read as failures. The empty action again makes all three endpoints send the row alike.
        /// </summary>
        public int NominaBasesPorContratoSaveChanges_CREATE(Nomina_Bases_PorContrato_NoRef nbp)
        {
            try
            {
                return ExecuteNominaBasesPorContratoSave(nbp, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return 0;
            }
        }

        public int NominaBasesPorContratoSaveChanges_UPDATE(Nomina_Bases_PorContrato_NoRef nbp)
        {
            try
            {
                return ExecuteNominaBasesPorContratoSave(nbp, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return 0;
            }
        }

        public int NominaBasesPorContratoSaveChanges_DELETE(Nomina_Bases_PorContrato_NoRef nbp)
        {
            try
            {
                return ExecuteNominaBasesPorContratoSave(nbp, BaseActual =>
                {
                });
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return 0;
            }
        }
        /// <summary>
        /// The answer on failure is null; otherwise it is the array Common returns.
        /// </summary>
        public decimal[] NominaValoresGet()
        {
            try
            {
                return DAL.NominaValoresGet();
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }

        public bool NominaMovimientosDeleteALL(int Cliente, int IdEncab, string IdEncabMovNom)
        {
            try
            {
                // IdEncabMovNom is handed to Common as text, unlike the optional ids elsewhere in
                // this file, which are converted first.
                return DAL.NominaMovimientosDeleteALL(Cliente, IdEncab, IdEncabMovNom);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }
        public bool contabilizarNom(int idEncab)
        {
            try
            {
                return DAL.contabilizarNom(idEncab);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }
        public List<EntidadBaseUI> NominaTiposFillCombos()
        {
            try
            {
                return DAL.NominaTiposFillCombos();
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }
        public bool NominaContratosDeleteALL(int Contrato)
        {
            try
            {
                return DAL.NominaContratosDeleteALL(Contrato);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }
        public bool ContratoClienteDuplicado(int IdClient, string idEmpresa)
        {
            try
            {
                // idEmpresa is sent as null unless NoVacio holds for it, in which case ToInt2's
                // result is sent. A failure answers false, the same answer as "not duplicated", so
                // callers cannot tell the two apart.
                return DAL.ContratoClienteDuplicado(IdClient, idEmpresa.NoVacio() ? idEmpresa.ToInt2() : null);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }
        public List<EmpleadoNominaUI> NominaARPTarifasFillCombos()
        {
            try
            {
                return DAL.NominaARPTarifasFillCombos();
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }
        public int NominaClasifMaxima()
        {
            try
            {
                // The answer on failure is 0, indistinguishable from a real maximum of 0.
                return DAL.NominaClasifMaxima();
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return 0;
            }
        }
        public bool NominaClasifDuplicada(int idClasf)
        {
            try
            {
                return DAL.NominaClasifDuplicada(idClasf);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }
        public bool NominaGenerarARP(int idContrato, decimal ParteSup, decimal parteInf, string idPlantilla)
        {
            try
            {
                // idPlantilla follows the same NoVacio/ToInt2 rule as idEmpresa above, while
                // ParteSup and parteInf are passed unchanged.
                return DAL.NominaGenerarARP(idContrato, ParteSup, parteInf, idPlantilla.NoVacio() ? idPlantilla.ToInt2() : null);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }

        public IEnumerable<Nomina_Movimientos_NoRef> NominaMovimientosGet(int IdEncab)
        {
            try
            {
                // Select is deferred: the casts to Nomina_Movimientos_NoRef run only when the
                // caller enumerates, outside this try, so anything thrown then is not caught here.
                return DAL.NominaMovimientosGet(IdEncab).Select(e => (Nomina_Movimientos_NoRef)e);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }

        public IEnumerable<GetDesprendibleNomina_Result_NoRef> DesprendibleNominaGet(int IdEncab, string IdContratos, int idEmpresa)
        {
            try
            {
                // IdContratos is passed as text, and the result is cast lazily in the same way as
                // the movements above.
                return DAL.DesprendibleNominaGet(IdEncab, IdContratos, idEmpresa).Select(e => (GetDesprendibleNomina_Result_NoRef)e);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }

        public IEnumerable<GetDesprendibleNomina_Result_NoRef> IdEncabForDesprendibleNominaGet(DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa, bool esNominaElectronica = false)
        {
            try
            {
                // Callers that omit esNominaElectronica send false.
                return DAL.IdEncabForDesprendibleNominaGet(FeIni, FeFin, IdContratos, idEmpresa, esNominaElectronica).Select(e => (GetDesprendibleNomina_Result_NoRef)e);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }

        public IEnumerable<Nomina_Clasificacion_NoRef> NominaClasifGet(string ids)
        {
            try
            {
                // ids is split on the letter 't' and each piece is parsed as an int, so "4t12"
                // gives [4, 12]. When NoVacio does not hold, null is sent instead. A piece that is
                // not a number, such as the empty piece in "4tt12", throws FormatException, which
                // answers null.
                var arrIDs = ids.NoVacio() ? ids.Split(new char[] { 't' }).Select(int.Parse).ToArray() : null;
                return DAL.NominaClasifGet(arrIDs).Select(e => (Nomina_Clasificacion_NoRef)e);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }

        public IEnumerable<Nomina_Clasificacion_NoRef> NominaClasifFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                // Unlike the other queries here, ToList makes the casts run inside the try, so
                // their failures are logged and answer null.
                return DAL.NominaClasifFind(todos, codigo, descripcion).Select(e => (Nomina_Clasificacion_NoRef)e).ToList();
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }

        /// <summary>
        ///  Consulto Los Aportes Por EncabNomina
        /// </summary>
        /// <param name="IdEncab">Id EncabNomina</param>
        /// <param name="tipoAporte">Tipo de aporte</param>
        public IEnumerable<VAportesNomina_NoRef> AportesNominaGet(int IdEncab, int tipoAporte)
        {
            try
            {
                // tipoAporte is forwarded as given, and the casts to VAportesNomina_NoRef run
                // lazily on enumeration.
                return DAL.AportesNominaGet(IdEncab, tipoAporte)
                    .Select(e => (VAportesNomina_NoRef)e);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return null;
            }
        }

        /// <summary>
        /// CONSULTA SI UN CONTRATO SE ENCUENTRA EN UN ENCABNOMINA LIQUIDADO.
        /// </summary>
        [Obsolete]
        public bool ContratoLiquidado(int idContrato, string fechaIni, string fechaFin)
        {
            try
            {
                // fechaIni and fechaFin go to Common as unparsed strings. Because the method
                // carries Obsolete without an error flag, calls to it compile with a warning.
                return DAL.ContratoLiquidado(idContrato, fechaIni, fechaFin);
            }
            catch (Exception ex)
            {
                ErrorHandling(ex);
                return false;
            }
        }
    }
}
