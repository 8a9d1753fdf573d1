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
        /// Método que permite retornar los tipos de conciliación de acuerdo a la cedena de texto de la barra de navegación superior
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public IEnumerable<ConciliacionBanc_Tipos_NoRef> ConciliacionTipoGet(string ids)
        {
            try
            {
                Common companiaActual = GetCompania();
                // ids is a list of integers separated by '^', for example "3^7^12" gives [3, 7,
                // 12]. A null, empty or blank string passes null to the business layer instead of
                // an empty array. Any part that is not an integer, including an empty part from
                // "3^^7", makes Int32.Parse throw, and the method returns null.
                int[] idsParseados = string.IsNullOrWhiteSpace(ids) ? null : ids.Split('^').Select(Int32.Parse).ToArray();
                // The Select is deferred, so the conversion to ConciliacionBanc_Tipos_NoRef runs
                // while the caller enumerates the result, after this try block has ended.
                return companiaActual.ConciliacionTipoGet(idsParseados).Select(t => new ConciliacionBanc_Tipos_NoRef(t));
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                // The caller cannot tell a failure from a missing result, because both come back
                // as null.
                return null;
            }
        }

        /// <summary>
        /// Método que permite retornar los tipos de conciliación de acuerdo a la cadena de texto id de la URL
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ConciliacionBanc_Tipos_NoRef> ConciliacionTipoBusquedaID(string ids)
        {
            try
            {
                Common companiaActual = GetCompania();
                // The id string is parsed the same way as in ConciliacionTipoGet: '^' separates
                // integers, and a blank string becomes null.
                int[] idsParseados = string.IsNullOrWhiteSpace(ids) ? null : ids.Split('^').Select(Int32.Parse).ToArray();
                // As in ConciliacionTipoGet, the projection is deferred until the caller
                // enumerates it.
                return companiaActual.ConciliacionTipoBusquedaID(idsParseados).Select(t => new ConciliacionBanc_Tipos_NoRef(t));
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Obtiene el maximo código de conciliacion_Tipos
        /// </summary>
        /// <returns></returns>
        public int ConciliacionTipoMaxima()
        {
            try
            {
                // The business layer chooses the maximum code, scoped to the current company.
                return new Common().ConciliacionTipoMaxima();
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                // 0 is returned on failure, so the caller cannot tell an error from a company with
                // no codes.
                return 0;
            }
        }

        /// <summary>
        /// Convierte el tipo de conciliación, marca su estado y lo guarda
        /// </summary>
        /// <param name="con_tipo"></param>
        /// <param name="marcarEstado"></param>
        /// <returns></returns>
        private EntidadBaseUI SaveConciliacionTipo(ConciliacionBanc_Tipos_NoRef con_tipo, Action<ConciliacionBanc_Tipos> marcarEstado)
        {
            try
            {
                // The input is copied into a new entity, so the state mark and the save do not
                // change the caller's object.
                ConciliacionBanc_Tipos entidad = new ConciliacionBanc_Tipos();
                con_tipo.CopyTo(entidad);
                // The action passed in sets the entity state, and that state decides whether
                // ConciliacionTipoSaveChanges adds, updates or deletes.
                marcarEstado(entidad);
                return new Common().ConciliacionTipoSaveChanges(entidad);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Guarda la conciliacion_Tipos ne CREATE
        /// </summary>
        /// <param name="con_tipo"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionTipoSaveChanges_CREATE(ConciliacionBanc_Tipos_NoRef con_tipo)
        {
            try
            {
                // Exceptions are already caught inside SaveConciliacionTipo, so null can come back
                // from either level.
                return SaveConciliacionTipo(con_tipo, t => t.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Guarda la conciliacion_Tipos ne UPDATE
        /// </summary>
        /// <param name="con_tipo"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionTipoSaveChanges_UPDATE(ConciliacionBanc_Tipos_NoRef con_tipo)
        {
            try
            {
                // Same as CREATE, but the entity is marked as modified.
                return SaveConciliacionTipo(con_tipo, t => t.MarkAsModified());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Guarda la conciliacion_Tipos ne DELETE
        /// </summary>
        /// <param name="con_tipo"></param>
        /// <returns></returns>
        public EntidadBaseUI ConciliacionTipoSaveChanges_DELETE(ConciliacionBanc_Tipos_NoRef con_tipo)
        {
            try
            {
                // Same as CREATE, but the entity is marked as deleted.
                return SaveConciliacionTipo(con_tipo, t => t.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Metodo que permite validar existencia de registros conciliacion_Tipos en base a el identificador.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ConciliacionTipoValidarCodigo(long id)
        {
            try
            {
                // The check is scoped to the current company. If it throws, false is returned,
                // which is the same as not found.
                return new Common().ConciliacionTipoValidarCodigo(id);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Retorna los datos encontrados en la busqueda de movimiento a conciliar
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="descripcion"></param>
        /// <returns></returns>
        public IEnumerable<ConciliacionBanc_Tipos_NoRef> ConciliacionTipoFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                IEnumerable<ConciliacionBanc_Tipos> detalles = new Common().ConciliacionTipoFind(todos,
                    codigo, descripcion);
                // ToList runs the projection here, so errors raised while converting are caught by
                // this handler.
                return detalles.Select(t => new ConciliacionBanc_Tipos_NoRef(t)).ToList();
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Método que retorna si el tipo de conciliación es especial (no es ni débito, ni crédito)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool ConciliacionTipoCampoEspecial(int id)
        {
            try
            {
                // false is returned both on error and for a type that is not special, so the
                // caller cannot tell them apart.
                return new Common().ConciliacionTipoCampoEspecial(id);
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error: " + ex.GetBaseException().Message + " - " + ex.StackTrace);
                return false;
            }
        }

    }
}
