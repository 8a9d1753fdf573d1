/*
 * Exposes the dental clinical-history operations of the REST service, along with some cost-average
 * and inventory-cost queries. Each public method gets a data context from GetConnection, calls one
 * method on it, and turns the returned entities into their NoRef forms with ParseNoRef. Writes for
 * tooth details and periodontograms go through private helpers. These copy the NoRef input into a
 * new entity with ParseFromNoRef, apply the Create, Update or Delete action chosen by the caller,
 * and save the result. Clinical-history writes hand the input and action to SaveHistoriaClinica.
 * Every public method catches exceptions, logs them through EscribirLog(Errores(...)) with its own
 * name, and returns null instead of throwing (false for the cost save).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : IZSR_HistoriaClinica
    {

        #region HistoriaClinica Odontologica

        /// <summary>
        /// Converts the ids text with GetIds and returns the matching dental clinical histories as
        /// NoRef objects.
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_NoRef> Historia_Clinica_OdontologicaGet(string ids)
        {
            try
            {
                // Select is deferred, so ParseNoRef runs only when the caller enumerates the
                // result, after this try block has been left. Only the GetConnection call and the
                // query call itself are covered by the catch below.
                return GetConnection().Historia_Clinica_OdontologicaGet(GetIds(ids)).Select(ste => ste.ParseNoRef());
            }
            catch (Exception ex)
            {
                // Callers get null rather than an exception on failure, so they must check for
                // null before enumerating.
                EscribirLog(Errores(ex,"Historia_Clinica_OdontologicaGet"));
                return null;
            }
        }

        /// <summary>
        /// Passes SaveHistoriaClinica the input and an action that calls Create on the entity. The
        /// UPDATE and DELETE methods below differ only in the action they pass.
        /// </summary>
        public EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges_CREATE(Clientes_Historia_Clinica_Odontologia_NoRef GHOdontologia)
        {
            try
            {
                return SaveHistoriaClinica(GHOdontologia, (ncg) => ncg.Create());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"Clientes_HistoriaClinica_Odontologia_SaveChanges_CREATE"));
                return null;
            }
        }

        public EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges_UPDATE(Clientes_Historia_Clinica_Odontologia_NoRef GHOdontologia)
        {
            try
            {
                return SaveHistoriaClinica(GHOdontologia, ncg => ncg.Update());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"Clientes_HistoriaClinica_Odontologia_SaveChanges_UPDATE"));
                return null;
            }
        }

        public EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges_DELETE(Clientes_Historia_Clinica_Odontologia_NoRef GHOdontologia)
        {
            try
            {
                return SaveHistoriaClinica(GHOdontologia, ncg => ncg.Delete());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"Clientes_HistoriaClinica_Odontologia_SaveChanges_DELETE"));
                return null;
            }
        }

        #endregion

        #region Dientes

        /// <summary>
        /// Get Dientes
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef> EstadoDientes_Get(int IdHistClin)
        {
            try
            {
                // Returns one NoRef row per tooth detail stored for the given clinical history id.
                return GetConnection().EstadoDientes_Get(IdHistClin).Select(op => op.ParseNoRef());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "EstadoDientes_Get"));
                return null;
            }
        }

        /// <summary>
        /// Get Convenciones
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_Convenciones_NoRef> Get_Convenciones()
        {
            try
            {
                // Takes no filter; it returns the full set of convention rows the connection
                // provides.
                return GetConnection().Get_Convenciones().Select(op => op.ParseNoRef());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "Get_Convenciones"));
                return null;
            }
        }

        /// <summary>
        /// Builds a fresh DienteDet entity from the NoRef data and applies the caller's operation
        /// to it. It then saves the entity through EstadoDientes_SaveChanges and returns the
        /// EntidadBaseUI that call produces.
        /// </summary>
        private EntidadBaseUI SaveDienteDetalle(Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef datos, Action<Clientes_Historia_Clinica_Odontologia_DienteDet> operacion)
        {
            EntidadBaseUI result = null;
            try
            {
                var cg = new Clientes_Historia_Clinica_Odontologia_DienteDet();

                // The copy must come first, because operacion acts on the entity as filled from
                // datos.
                cg.ParseFromNoRef(datos);
                // Runs Create, Update or Delete, as chosen by the public wrapper, on the filled
                // entity just before it is saved.
                operacion(cg);

                result = GetConnection().EstadoDientes_SaveChanges(cg);
            }
            catch (Exception ex)
            {
                // Errors are logged here with Errores(ex) and no method name, and null is
                // returned. The public wrappers therefore usually see null instead of an
                // exception.
                EscribirLog(Errores(ex));
                result = null;
            }
            return result;
        }

        public EntidadBaseUI EstadoDientes_SaveChanges_CREATE(Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef DetalleD)
        {
            try
            {
                // Selects Create for the shared save path. UPDATE and DELETE pass Update and
                // Delete to the same helper.
                return SaveDienteDetalle(DetalleD, (ncg) => ncg.Create());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"EstadoDientes_SaveChanges_CREATE"));
                return null;
            }
        }

        public EntidadBaseUI EstadoDientes_SaveChanges_UPDATE(Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef DetalleD)
        {
            try
            {
                return SaveDienteDetalle(DetalleD, ncg => ncg.Update());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"EstadoDientes_SaveChanges_UPDATE"));
                return null;
            }
        }

        public EntidadBaseUI EstadoDientes_SaveChanges_DELETE(Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef DetalleD)
        {
            try
            {
                return SaveDienteDetalle(DetalleD, ncg => ncg.Delete());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"EstadoDientes_SaveChanges_DELETE"));
                return null;
            }
        }
        #endregion

        #region Periodontograma

        /// <summary>
        /// Obtiene periodontograma
        /// </summary>
        public IEnumerable<Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef> Historia_Clinica_Periodontograma_Get(int idHistoriaClinica)
        {
            try
            {
                // Returns the periodontogram rows of one clinical history as NoRef objects;
                // conversion is deferred as in the other Select-based getters.
                return GetConnection().Historia_Clinica_Periodontograma_Get(idHistoriaClinica).Select(ncg => ncg.ParseNoRef());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "Historia_Clinica_Periodontograma_Get"));
                return null;
            }
        }

        /// <summary>
        /// Follows the same copy, act and save sequence as SaveDienteDetalle, but saves through
        /// Historia_Clinica_Periodontograma_SaveChanges and has the same null-on-error behaviour.
        /// </summary>
        private EntidadBaseUI SavePeriodontograma(Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef datos, Action<Clientes_Historia_Clinica_Odontologia_Periodontograma> operacion)
        {
            EntidadBaseUI result = null;
            try
            {
                var cg = new Clientes_Historia_Clinica_Odontologia_Periodontograma();

                cg.ParseFromNoRef(datos);
                operacion(cg);

                result = GetConnection().Historia_Clinica_Periodontograma_SaveChanges(cg);
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex));
                result = null;
            }
            return result;
        }

        public EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges_CREATE(Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef periodontograma)
        {
            try
            {
                // Chooses Create; the UPDATE and DELETE wrappers below pass Update and Delete to
                // the same helper.
                return SavePeriodontograma(periodontograma, (nca) => nca.Create());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"Historia_Clinica_Periodontograma_SaveChanges_CREATE"));
                return null;
            }
        }

        public EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges_UPDATE(Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef periodontograma)
        {
            try
            {
                return SavePeriodontograma(periodontograma, nca => nca.Update());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"Historia_Clinica_Periodontograma_SaveChanges_UPDATE"));
                return null;
            }
        }

        public EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges_DELETE(Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef periodontograma)
        {
            try
            {
                return SavePeriodontograma(periodontograma, nca => nca.Delete());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex,"Historia_Clinica_Periodontograma_SaveChanges_DELETE"));
                return null;
            }
        }
        #endregion

        #region  Odontograma
        /// <summary>
        /// Llenar combos de dientes historia clinica odontologica
        /// </summary>
        public Dictionary<int, int> HistoriaClinicaOdontologicaDientesFillCombos()
        {
            try
            {
                // The dictionary is returned exactly as the connection builds it, with no NoRef
                // conversion because it holds only int keys and values.
                return GetConnection().HistoriaClinicaDientesConsultas();
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "HistoriaClinicaOdontologicaDientesFillCombos"));
                return null;
            }
        }
        #endregion

        #region VHistoriaClinica
        /// <summary>
        /// Obtiene el correo del cliente de la historia clínica.
        /// </summary>
        /// <param name="idHistoriaClinica">Id de la historia clínica</param>
        /// <returns>Correo a enviar del cliente</returns>
        public IEnumerable<VHistoriaClinica_Email_NoRef> VHistoriaClinicaGetEmail(int idHistoriaClinica)
        {
            try
            {
                // Despite the singular summary, this yields every email row the view returns for
                // the id, which may be zero, one or several.
                return GetConnection().VHistoriaClinicaGetEmail(idHistoriaClinica).Select(op => op.ParseNoRef());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "VHistoriaClinicaGetEmail"));
                return null;
            }
        }

        #endregion

        #region ZHC_CostoPromedio

        /// <summary>
        /// Obtiene el costo promedio historico.
        /// </summary>
        public IEnumerable<VCostoProm_Historico_Agrup_NoRef> VCostoPromHistoricoAgrupGet()
        {
            try
            {
                // Takes no cut-off or filter and returns the whole grouped history the connection
                // returns.
                return GetConnection().VCostoPromHistoricoAgrupGet().Select(ste => ste.ParseNoRef());
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "VCostoPromHistoricoAgrupGet"));
                return null;
            }
        }

        /// <summary>
        /// Obtiene los inventarios con sus costos por historico.
        /// </summary>
        /// <param name="fechaCorte">Fecha de corte del inventario.</param>
        public List<VInventariosHistoricoCosto_NoRef> InventariosByHistCosto(DateTime fechaCorte)
        {

            try
            {
                // ToList forces every ParseNoRef call to run inside the try, so conversion errors
                // are logged here and give null. The deferred getters above behave differently.
                return GetConnection().InventariosByHistCosto(fechaCorte).Select(ste => ste.ParseNoRef()).ToList();
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "InventariosByHistCosto"));
                return null;
            }
        }

        /// <summary>
        /// Guarda los cambios del costo promedio histórico.
        /// </summary>
        public bool CostoPromedioHistSaveChanges(int IdEncabMov, decimal costoProm, decimal CostoAcum, string cantAcum)
        {
            try
            {
                decimal temp;

                // If EsNumDec accepts the text, its parsed value is sent. For example, "15"
                // becomes 15, while text it rejects, such as "abc", becomes null and is passed on
                // as a missing quantity rather than raising an error.
                decimal? cantAcumLocal = cantAcum.EsNumDec(out temp) ? temp : null;

                // Returns whatever bool the connection reports for the save, unchanged.
                return GetConnection().CostoPromedioHistSaveChanges(IdEncabMov, costoProm, CostoAcum, cantAcumLocal);
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "CostoPromedioHistSaveChanges"));
                // On failure, false is returned, so a caller cannot tell a logged exception from a
                // save the connection reported as unsuccessful.
                return false;
            }

        }

        #endregion

        /// <summary>
        /// Obtiene los registros del consolidado de costos promedios.
        /// </summary>
        /// <param name="fechaIni">Fecha inicial.</param>
        /// <param name="fechaFin">Fecha final.</param>
        /// <param name="esTodos">Si es todos.</param>
        public List<GetCostoPromedioDet_Result_NoRef> CostoPromedioRowsDet(string fechaIni, string fechaFin, bool esTodos)
        {
            try
            {
                // The dates are forwarded as strings without parsing here, so their format must
                // match what getRows expects. ToList materialises the rows inside the try.
                return GetConnection().getRows(fechaIni, fechaFin, esTodos).Select(ste => ste.ParseNoRef()).ToList();
            }
            catch (Exception ex)
            {
                EscribirLog(Errores(ex, "CostoPromedioRowsDet"));
                return null;
            }
        }
    }
}
