using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Método que permite retornar los tipos de cuenta de conciliación paginados de acuerdo a la cedena de texto de la barra de navegación superior
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public IEnumerable<ConciliacionBanc_Config_Cuentas_NoRef> ConciliacionBancariaConfigurarCuentasGet(string ids)
        {
            try
            {
                Common companiaActual = GetCompania();
                // ids are '^'-separated integers, for example "1^4" gives [1, 4]. A blank string
                // becomes null, and a part that is not an integer makes the method return null.
                int[] idsParseados = string.IsNullOrWhiteSpace(ids) ? null : ids.Split('^').Select(Int32.Parse).ToArray();
                // The Select is deferred, so the conversion runs while the caller enumerates the
                // result, outside this try.
                return companiaActual.ConciliacionBancariaConfigurarCuentasGet(idsParseados).Select(t => new ConciliacionBanc_Config_Cuentas_NoRef(t));
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Convierte la configuracion de cuentas, marca su estado y la guarda
        /// </summary>
        /// <param name="conciliacion"></param>
        /// <param name="marcarEstado"></param>
        /// <returns></returns>
        private EntidadBaseUI SaveConciliacionConfigCuentas(ConciliacionBanc_Config_Cuentas_NoRef conciliacion, Action<ConciliacionBanc_Config_Cuentas> marcarEstado)
        {
            try
            {
                // A new entity receives a copy of the input, so the caller's object is left
                // unchanged.
                ConciliacionBanc_Config_Cuentas entidad = new ConciliacionBanc_Config_Cuentas();
                conciliacion.CopyTo(entidad);
                // The marked state tells ConciliacionBancariaConfigurarCuentasSaveChanges whether to insert,
                // update or delete.
                marcarEstado(entidad);
                return new Common().ConciliacionBancariaConfigurarCuentasSaveChanges(entidad);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Guarda toda la configuracion de conciliacion de cuentas en CREATE
        /// </summary>
        /// <param name="conciliacion"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges_CREATE(ConciliacionBanc_Config_Cuentas_NoRef conciliacion)
        {
            try
            {
                // SaveConciliacionConfigCuentas already logs and returns null on error, so this
                // handler covers only errors outside it.
                return SaveConciliacionConfigCuentas(conciliacion, t => t.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Guarda toda la configuracion de conciliacion de cuentas en UPDATE
        /// </summary>
        /// <param name="conciliacion"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges_UPDATE(ConciliacionBanc_Config_Cuentas_NoRef conciliacion)
        {
            try
            {
                // Same as CREATE, but the entity is marked as modified.
                return SaveConciliacionConfigCuentas(conciliacion, t => t.MarkAsModified());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Guarda toda la configuracion de conciliacion de cuentas en DELETE
        /// </summary>
        /// <param name="conciliacion"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges_DELETE(ConciliacionBanc_Config_Cuentas_NoRef conciliacion)
        {
            try
            {
                // Same as CREATE, but the entity is marked as deleted.
                return SaveConciliacionConfigCuentas(conciliacion, t => t.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Rellena el combo cuenta de conciliacion_config_cuentas
        /// </summary>
        /// <returns></returns>
        public IEnumerable<EntidadBaseUI> ConciliacionBancariaConfigurarCuentasFillComboCuenta()
        {
            try
            {
                // The combo values come from the business layer, scoped to the current company.
                return new Common().ConciliacionBancariaConfigurarCuentasFillComboCuenta();
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Retorna los datos encontrados en la busqueda de cuentas config por palabras claves
        /// </summary>
        /// <param name="PalabraClave"></param>
        /// <param name="IdAgrup"></param>
        /// <returns></returns>
        public IEnumerable<ConciliacionBanc_Config_Cuentas_NoRef> ConciliacionBancariaConfigurarCuentaFind(bool todos, string PalabraClave, string IdAgrup)
        {
            try
            {
                // PalabraClave and IdAgrup are passed to the business layer without parsing, even
                // though IdAgrup is a string here.
                IEnumerable<ConciliacionBanc_Config_Cuentas> detalles = new Common().ConciliacionBancariaConfigurarCuentaFind(todos,
                    PalabraClave, IdAgrup);
                // ToList runs the projection inside the try, so conversion errors come back as
                // null.
                return detalles.Select(t => new ConciliacionBanc_Config_Cuentas_NoRef(t)).ToList();
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Asks the business layer whether IdAgrup is already in use for the current company. On
        /// error this returns false, the same answer as "not a duplicate".
        /// </summary>
        public bool ConciliacionAgrupacionDuplicado(int IdAgrup)
        {
            try
            {
                return new Common().ConciliacionAgrupacionDuplicado(IdAgrup);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Obtiene el maximo código de conciliacion_config_cuentas
        /// </summary>
        /// <returns></returns>
        public int ConciliacionAgrupacionMaxima()
        {
            try
            {
                // 0 is returned on failure, which is the same value as when there are no codes.
                return new Common().ConciliacionAgrupacionMaxima();
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Lists the debit and credit types for the current company. On error this returns null.
        /// </summary>
        public List<EntidadBaseUI> ConciliacionBancariaTipoDebitoCredito()
        {
            try
            {
                return new Common().ConciliacionBancariaTipoDebitoCredito();
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// All filters arrive as strings and are passed on without parsing, so their format is
        /// checked only by the business layer. The int result comes from the business layer, and 0
        /// is also what this method returns on error.
        /// </summary>
        public int GetConciliacionContable(string empresas, string fechaIni, string fechaFin, string cuentas, string docs, int idConcil, bool EsAntiguosContab, int IdEncab, bool EsAntiguosExt, bool ReInit)
        {
            try
            {
                // The current company is always passed first, so every query is scoped to that
                // company.
                return new Common().GetConciliacionContable(empresas, fechaIni, fechaFin, cuentas, docs, idConcil, EsAntiguosContab, IdEncab, EsAntiguosExt, ReInit);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Runs automatic matching for reconciliation idconcil, using Aprox as the approximation
        /// criterion. On error it returns false, so the caller cannot tell a failure from a false
        /// result.
        /// </summary>
        public bool ConciliacionMatch(int idconcil, string Aprox)
        {
            try
            {
                // Aprox is passed through as a string. AproximacionesConcilGet returns the options
                // from the business layer.
                return new Common().ConciliacionMatch(idconcil, Aprox);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Manually matches the statement movements in movExt against the ledger movements in
        /// movContab. Both are passed unparsed to the business layer.
        /// </summary>
        public bool ConciliacionManual(int idconcil, string movExt, string movContab)
        {
            try
            {
                return new Common().ConciliacionManual(idconcil, movExt, movContab);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Lists the approximation options used by ConciliacionMatch. On error it returns null.
        /// </summary>
        public List<EntidadBaseUI> AproximacionesConcilGet()
        {
            try
            {
                return (new Common().AproximacionesConcilGet());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

    }
}
