/*
 * Serves billing-resolution requests for companies: bulk deletion, single-record create, update
 * and delete, reading and updating a resolution's users, listing a company's resolutions and an
 * existence check. Single-record writes pass the transport object and one of AddCORP,
 * SaveChangesCORP or DelCORP to a private helper, which saves through TbxnEmpresaResolucionEF. The
 * other calls go to Common. Each public method logs exceptions to the error file and returns a
 * fallback value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General.Logging;

namespace Lansazo.WcfService
{
    /// <summary>
    /// << Ficheros parciales de LansazoServiceRest >>
    /// </summary>
    public partial class LansazoServiceRest : IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica
    {
        /// <summary>
        /// Eliminar varios registros de la tabla empresas_resolucionesfacturacion.
        /// </summary>
        /// <param name="idResolFac"></param>
        /// <param name="idEmpresa"></param>
        public bool EmpresaResolucionDeleteALL(int idResolFac, string idEmpresa)
        {
            try
            {
                // The company id arrives as a string and is converted with Tfunc.ValInt only when
                // Vifs.NotNull accepts it; otherwise null is passed. The cast to int? lets both
                // branches of the conditional share one type.
                return new Common().EmpresaResolucionDeleteALL(idResolFac, Vifs.NotNull(idEmpresa) ? (int?)Tfunc.ValInt(idEmpresa) : null);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return false;
            }
        }


        /// <summary>
        /// Copies the transport object into a new Empresas_ResolucionesFacturacion, runs the
        /// operation on it, then saves through TbxnEmpresaResolucionEF built with _esSQLite. The
        /// copy must precede the action, and the action must precede the save. Any exception here
        /// is logged via WriteLog and returns -1.
        /// </summary>
        private int ApplyResolucionChange(Empresas_ResolucionesFacturacion_NoRef emp, Action<Empresas_ResolucionesFacturacion> operation)
        {
            int resultados = -1;

            try
            {
                var empStd = new Empresas_ResolucionesFacturacion();

                emp.ToBase(empStd);
                operation(empStd);
                resultados = new TbxnEmpresaResolucionEF(_esSQLite).EmpresasResolucionSaveChanges_CRUD(empStd);
            }
            catch (Exception ex)
            {
                ex.WriteLog();
                resultados = -1;
            }

            return resultados;

        }

        /// <summary>
        /// Insertar registros en la tabla empresas_resolucionesfacturacion
        /// </summary>
        /// <param name="emp"></param>
        /// <returns>Cantidad de filas afectadas</returns>
        public int EmpresasResolucionSaveChanges_CREATE(Empresas_ResolucionesFacturacion_NoRef emp)
        {
            try
            {
                // Two failure values reach callers: -1 when the helper catches an exception, and 0
                // only when something escapes the helper into this handler; UPDATE and DELETE
                // below behave the same.
                return this.ApplyResolucionChange(emp, AddCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return 0;
            }
        }
        /// <summary>
        /// Actualizar los registros de la tabla empresas_resolucionesfacturacion
        /// </summary>
        /// <param name="emp"></param>
        /// <returns>Cantidad de filas afectadas</returns>
        public int EmpresasResolucionSaveChanges_UPDATE(Empresas_ResolucionesFacturacion_NoRef emp)
        {
            try
            {
                return this.ApplyResolucionChange(emp, SaveChangesCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return 0;
            }
        }
        /// <summary>
        /// Eliminar registros de la tabla empresas_resolucionesfacturacion
        /// </summary>
        /// <param name="emp"></param>
        /// <returns>Cantidad de filas afectadas</returns>
        public int EmpresasResolucionSaveChanges_DELETE(Empresas_ResolucionesFacturacion_NoRef emp)
        {
            try
            {
                return this.ApplyResolucionChange(emp, DelCORP);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return 0;
            }
        }
        public IEnumerable<EntidadBaseUI> UsuariosResolSelect(int idResol)
        {
            try
            {
                // Returns Common's result without mapping it, or null after logging an error.
                return new Common().UsuariosResolSelect(idResol);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }
        public bool UsuariosResolUpdate(int idResol, string usuarios, bool esDeleteRol)
        {
            try
            {
                // The users string goes to Common unparsed, together with esDeleteRol; any
                // exception yields false.
                return new Common().UsuariosResolUpdate(idResol, usuarios, esDeleteRol);
            }
            catch (Exception ex)
            {
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return false;
            }
        }
        public List<Empresas_ResolucionesFacturacion_NoRef> EmpresasResolucionGet(int idEmpresa)
        {
            try
            {
                var emp = new Common().EmpresasResolucionGet(idEmpresa);

                // Each resolution entity is wrapped in a transport object; errors give null rather
                // than an empty list.
                List<Empresas_ResolucionesFacturacion_NoRef> rs = emp.Select(e => new Empresas_ResolucionesFacturacion_NoRef(e)).ToList();

                return rs;
            }
            catch (Exception ex)
            {
                //guardar mensaje de error en el log
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));
                return null;
            }
        }
        public Empresas_ResolucionesFacturacion EmpresasResolucionValidarExistencia(int IdDoc, int IdEmp)
        {
            try
            {
                // Unlike the other reads, this returns the data-access entity itself with no
                // conversion to a _NoRef type; an exception gives null after logging.
                return new Common().EmpresasResolucionValidarExistencia(IdDoc, IdEmp);
            }
            catch (Exception ex)
            {
                //guardar mensaje de error en el log
                Vtilidades.WriteFileError(Vstr.StringBuild(
                    EF.v17, ex.ToString(), EF.v18, ex.GetStackTrace()));

                return null;
            }
        }
    }
}
