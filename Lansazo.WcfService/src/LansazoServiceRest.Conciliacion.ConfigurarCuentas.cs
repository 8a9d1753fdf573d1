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

    }
}
