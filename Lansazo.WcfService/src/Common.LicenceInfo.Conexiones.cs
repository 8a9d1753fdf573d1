/*
 * Runs licence maintenance SQL, checks the stored licence and manages licence connection records
 * inside the partial Common service class. SQL statements are joined from ResourceStrings
 * fragments, usually with SingletonHolder504.Separator() between them, and run through
 * HolderOne098.ExecuteSql. Each database method creates its own context from ContextFactory and
 * releases it in a finally block, so no context is shared between calls. LicenceInfoGetGeneric
 * runs the update step first, then the script step, then reads the licence row and checks its
 * token. Failures are logged through ErrorLogger in one shared message format and returned as
 * false or null instead of being thrown.
 */
using Lansazo.DataAccess;
using System.Linq;
using System.Collections.Generic;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Funciones Principales. Función 1
        /// <summary>
        /// Runs six SQL statements one after another on a single context. It returns true only when
        /// the exception it catches matches EntityException. Success and every other failure return
        /// false, and LicenceInfoGetGeneric returns null when it gets true.
        /// </summary>
        private bool TryApplyLicenceUpdate()
        {
            // Stays false unless the catch block finds an EntityException, so false does not by
            // itself mean the statements ran.
            bool resultado = false;
            try
            {
                // The context is created before the inner try, so if the factory throws, the outer
                // catch handles it and there is nothing to release.
                Lansazo.DataAccess.MainEntities entities = ContextFactory.CreateContext();
                try
                {
                    // String.Concat adds no text of its own, so the Separator() values are the
                    // only text placed between the fragments.
                    string[] textarray1 = new string[] {
                        ResourceStrings.GetString(5876),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5726),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5647),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5680),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5607),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5518),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5554),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5466),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5377),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5423),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5346),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5345),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5370),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5134)
                    };
                    string sql = String.Concat(textarray1);
                    // Each statement runs as soon as it is built. If one throws, the remaining
                    // statements are skipped because control leaves the try.
                    HolderOne098.ExecuteSql(ContextAccessor.GetObjectContext(entities), sql, null);

                    // Follows the same four-fragment layout as the fourth and sixth statements:
                    // fragments 5016 and 4841 come second and last, and only the first and third
                    // fragments differ.
                    string[] textarray2 = new string[] {
                        ResourceStrings.GetString(5137),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5016),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5026),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4898),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4841)
                    };
                    sql = String.Concat(textarray2);
                    HolderOne098.ExecuteSql(ContextAccessor.GetObjectContext(entities), sql, null);

                    // Ends with the same trailing fragments as the first statement, except that
                    // 12286 takes the place of 5345.
                    string[] textarray3 = new string[] {
                        ResourceStrings.GetString(4592),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4445),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4365),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4390),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4400),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4308),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4321),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4346),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4241),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4276),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4163),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4196),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4101),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4130),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4152),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5346),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(12286),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5370),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5134)
                    };
                    sql = String.Concat(textarray3);
                    HolderOne098.ExecuteSql(ContextAccessor.GetObjectContext(entities), sql, null);

                    string[] textarray4 = new string[] {
                        ResourceStrings.GetString(12165),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5016),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(12041),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4841)
                    };
                    sql = String.Concat(textarray4);
                    HolderOne098.ExecuteSql(ContextAccessor.GetObjectContext(entities), sql, null);

                    // Two Separator() calls in a row put a doubled separator between the 5134 and
                    // 11683 fragments in the joined text.
                    string[] textarray5 = new string[] {
                        ResourceStrings.GetString(12004),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11854),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11849),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11782),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11808),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11719),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11736),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5346),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11679),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5370),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5134),
                        SingletonHolder504.Separator(),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11683),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11580),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4841)
                    };
                    sql = String.Concat(textarray5);
                    HolderOne098.ExecuteSql(ContextAccessor.GetObjectContext(entities), sql, null);

                    string[] textarray6 = new string[] {
                        ResourceStrings.GetString(4853),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5016),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4647),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4841)
                    };
                    sql = String.Concat(textarray6);
                    HolderOne098.ExecuteSql(ContextAccessor.GetObjectContext(entities), sql, null);
                }
                finally
                {
                    // Runs whether the statements succeed or throw, and it runs before the outer
                    // catch logs anything. The null check only covers a factory that returned
                    // null.
                    if (entities != null)
                        ContextDisposer.ReleaseContext(entities);
                }
            }
            catch (Exception ex)
            {
                // This is the log format used by every catch block here: resource 23269, the
                // exception message, resource 23274, then the stack trace.
                ErrorLogger.Log(ResourceStrings.GetString(23269) + ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)) + ResourceStrings.GetString(23274) + StackTraceReader.Read(ex));
                // Only an exception whose value from ExceptionInfoReader.Read matches
                // EntityException yields true. Any other exception is logged and yields false, the
                // same result as success.
                if (TypeMatcher.Matches(ExceptionInfoReader.Read(ex), typeof(System.Data.Entity.Core.EntityException)))
                    resultado = true;
            }
            return resultado;
        }

        #endregion


        #region Funciones Principales. Función 1
        /// <summary>
        /// Builds and runs one SQL statement. Any failure is logged and swallowed, so the caller
        /// cannot tell whether the statement ran.
        /// </summary>
        private void ExecuteLicenceScript()
        {
            try
            {
                Lansazo.DataAccess.MainEntities entities = ContextFactory.CreateContext();
                try
                {
                     // Three places put two Separator() calls back to back, so the joined text has
                     // doubled separators before fragments 10684, 10467 and 10351.
                     string[] textarray1 = new string[] {
                        ResourceStrings.GetString(11519),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11854),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11372),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11296),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11220),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11241),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11153),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11198),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11103),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11013),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11033),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10948),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10980),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10888),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10928),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10842),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10781),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10779),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10793),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(5134),
                        SingletonHolder504.Separator(),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10684),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(11580),
                        SingletonHolder504.Separator(),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10467),
                        SingletonHolder504.Separator(),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(10351),
                        SingletonHolder504.Separator(),
                        ResourceStrings.GetString(4841)
                     };
                    string sql = String.Concat(textarray1);
                    HolderOne098.ExecuteSql(ContextAccessor.GetObjectContext(entities), sql, null);

                }
                finally
                {
                    if (entities != null)
                        ContextDisposer.ReleaseContext(entities);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ResourceStrings.GetString(23269) + ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)) + ResourceStrings.GetString(23274) + StackTraceReader.Read(ex));
            }
        }

        /// <summary>
        /// Reads a named header from the current WCF request and returns it as an int. If the
        /// header is missing or empty it returns 0. For example, a header value of "12" gives 12.
        /// </summary>
        private int ReadLicenceHeader()
        {

            // OperationContext.Current is tied to the WCF call being served, so this method only
            // has a request to read inside a service operation.
            OperationContext context = OperationContext.Current;

            MessageHeaders headers = context.IncomingMessageHeaders;

            // Checks that a header with this name exists before calling GetHeader, because
            // GetHeader throws when the header cannot be found.
            if (headers.Count(h => h.Name == ResourceStrings.GetString(10225)) <= 0)
                return 0;
            string header = context.IncomingMessageHeaders.GetHeader<string>(ResourceStrings.GetString(10225), "");
            if (string.IsNullOrEmpty(header))
                return 0;
            // int.Parse throws on text that is not numeric. That exception is not caught here, so
            // it goes to the caller.
            return int.Parse(header);
        }
        #endregion

        #region Funciones Licencias
        /// <summary>
        /// Wraps GetLicenceInfo so that any exception is logged and returned as null.
        /// LicenceConnectionUserGet relies on that null to fall back to its default database name.
        /// </summary>
        public LicenceInfoUI LicenceInfoGet()
        {
            try
            {
                return this.GetLicenceInfo();
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ResourceStrings.GetString(23269) + ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)) + ResourceStrings.GetString(23274) + StackTraceReader.Read(ex));
                return null;
            }
        }

        /// <summary>
        /// Runs in a fixed order: update, script, read the licence, check the token, then build the
        /// result. Each failed step returns null, and so does any exception.
        /// </summary>
        public LicenceInfoUI LicenceInfoGetGeneric()
        {
            try
            {
                // A true result means the update hit an EntityException. The method then returns
                // null and ExecuteLicenceScript does not run.
                if (this.TryApplyLicenceUpdate()) return null;
                this.ExecuteLicenceScript();
                Lansazo.DataAccess.Licencias licencias = this.GetLicencias();
                if (licencias == null) return null;
                // Rebuilds the token from the stored server, database and credential fields and
                // compares it with Registro by plain string equality. A match needs
                // DataProtectionEncrypt to return the same text for the same input, and a change
                // to any of the three fields gives null.
                if (this.BuildLicenceToken(licencias.Servidor, licencias.BaseDatos, licencias.Credenciales) != licencias.Registro)
                    return null;
                // Combines the value from HolderOne226.Get() with the stored Licencia text. The
                // result is the only input CreateLicenceInfo receives.
                string baseDatosEncriptada = HolderOne281.Combine(HolderOne226.Get(), licencias.Licencia);
                LicenceInfoUI licenceInfo = this.CreateLicenceInfo(baseDatosEncriptada);
                // Set after CreateLicenceInfo returns, so this converted expiry date replaces any
                // value that method assigned.
                licenceInfo.FechaVencimiento = LicenceDateConverter.Convert(licencias.FechaVencimiento);
                return licenceInfo;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ResourceStrings.GetString(23269) + ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)) + ResourceStrings.GetString(23274) + StackTraceReader.Read(ex));
                return null;
            }
        }

        /// <summary>
        /// Joins the three values with resource 23317 between each pair and encrypts the result
        /// using resource 10233. For example, "srv", "db" and "cred" become srv, separator, db,
        /// separator, cred before encryption. String.Concat treats a null part as empty.
        /// </summary>
        private string BuildLicenceToken(string servidorBaseDeDatosRegistra, string baseDeDatosRegistra, string credencialesDeBaseDeDatos2)
        {
            string[] textarray1 = new string[] { servidorBaseDeDatosRegistra, ResourceStrings.GetString(23317), baseDeDatosRegistra, ResourceStrings.GetString(23317), credencialesDeBaseDeDatos2 };
            string password = String.Concat(textarray1);
            return password.DataProtectionEncrypt(ResourceStrings.GetString(10233));
        }


        /// <summary>
        /// Uses the same layout as BuildLicenceToken with tipoUsuario as a fourth field, and passes
        /// resource 10113 to DataProtectionEncrypt instead of 10233.
        /// </summary>
        private string BuildLicenceTokenWithExtra(string servidorBaseDeDatosRegistra, string baseDeDatosRegistra, string credencialesDeBaseDeDatos2, string tipoUsuario)
        {
            string[] textarray1 = new string[] { servidorBaseDeDatosRegistra, ResourceStrings.GetString(23317), baseDeDatosRegistra, ResourceStrings.GetString(23317), credencialesDeBaseDeDatos2, ResourceStrings.GetString(23317), tipoUsuario };
            string password = String.Concat(textarray1);
            return password.DataProtectionEncrypt(ResourceStrings.GetString(10113));
        }

        /// <summary>
        /// Runs the log-off statement for one connection id, then the EjecutaComandoLicenciasCheck
        /// step, then the database check for the servers of the active connections. It returns true
        /// only if all three finish without an exception.
        /// </summary>
        public bool LicenceConnectionUserLogOff(string idConexion)
        {
            try
            {
                long idConexionNumerico;
                // Text that is not numeric returns false before any database work. Default long
                // parsing accepts surrounding whitespace, so " 42" becomes 42, while "4x" fails.
                if (!long.TryParse(idConexion, out idConexionNumerico))
                    return false;
                Lansazo.DataAccess.MainEntities entities = ContextFactory.CreateContext();
                try
                {
                     // The parsed number is appended rather than the raw idConexion string, so "
                     // 42" reaches the SQL as "42".
                     string[] textarray1 = new string[] { ResourceStrings.GetString(10135), SingletonHolder504.Separator(), ResourceStrings.GetString(10064), SingletonHolder504.Separator(), ResourceStrings.GetString(9998), idConexionNumerico.ToString() };
                    string sql = String.Concat(textarray1);
                    HolderOne098.ExecuteSql(ContextAccessor.GetObjectContext(entities), sql, null);
                }
                finally
                {
                    if (entities != null)
                        ContextDisposer.ReleaseContext(entities);
                }
                // Runs after the log-off context has been released, and it receives the original
                // string rather than the parsed number.
                EjecutaComandoLicenciasCheck(idConexion);
                // Passing false and true filters to rows with the active flag 1. If this call
                // fails and returns null, Select throws, and the method logs and returns false
                // even though the log-off statement already ran.
                List<Lansazo.DataAccess.LicenciasConexiones> comandos = LicenceConnectionUserGet(false, true);
                EjecutaComandoLicenciasCheckBD(comandos.Select(c => c.Servidor).ToList<string>());
                return true;
            }
            catch (Exception ex)
            {
                ErrorLogger.Log(ResourceStrings.GetString(23269) + ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)) + ResourceStrings.GetString(23274) + StackTraceReader.Read(ex));
                return false;
            }
        }

        /// <summary>
        /// Builds a store query from resource 23342, the database name between resources 10023 and
        /// 10041, and an optional active filter. It materialises the rows as LicenciasConexiones
        /// and returns null after logging if anything fails.
        /// </summary>
        public List<Lansazo.DataAccess.LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo)
        {
            try
            {
                // Resource 10010 is the database name used when LicenceInfoGet returns null.
                // Otherwise BaseDatos from the licence replaces it.
                string text = ResourceStrings.GetString(10010);
                LicenceInfoUI licenceInfoGet = LicenceInfoGet();
                if (licenceInfoGet != null)
                {
                    text = licenceInfoGet.BaseDatos;
                }
                string cadenaBD = String.Concat(ResourceStrings.GetString(10023), text, ResourceStrings.GetString(10041));
                if (!todos)
                {
                    // Convert.ToInt32 turns true into 1 and false into 0, so the call (false,
                    // true) appends resource 9928 followed by "1".
                    int activo = Convert.ToInt32(esActivo);
                    cadenaBD = String.Concat(cadenaBD, ResourceStrings.GetString(9928), activo.ToString());
                }
                Lansazo.DataAccess.MainEntities entities = ContextFactory.CreateContext();
                List<Lansazo.DataAccess.LicenciasConexiones> lista;
                try
                {
                    string sql = String.Concat(ResourceStrings.GetString(23342), cadenaBD);
                    // ToList reads every row inside the try, before ReleaseContext runs in the
                    // finally block. The returned list therefore does not depend on the context
                    // afterwards.
                    lista = ContextAccessor.GetObjectContext(entities).ExecuteStoreQuery<Lansazo.DataAccess.LicenciasConexiones>(sql).ToList();
                }
                finally
                {
                    if (entities != null)
                        ContextDisposer.ReleaseContext(entities);
                }
                // lista always has a value here, because the finally block does not swallow
                // exceptions and a failed query goes straight to the catch.
                return lista;
            }
            catch (Exception ex)
            {
                // Callers get null rather than an empty list on failure, so they need to check
                // before enumerating, as the log-off path shows.
                ErrorLogger.Log(ResourceStrings.GetString(23269) + ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)) + ResourceStrings.GetString(23274) + StackTraceReader.Read(ex));
                return null;
            }
        }
        #endregion
    }
}
