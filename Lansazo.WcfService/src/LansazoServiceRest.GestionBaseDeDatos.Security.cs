/*
 * Exposes database management, configuration, password, encryption, login and resource-parameter
 * operations by handing each call to a Common instance. Most methods build a new Common per call,
 * while the login and parameter-lookup methods use the shared siigo field instead. Each call
 * except BeginPruebaNewDB is wrapped so that any exception is logged through Log.AllMessages and
 * turned into null, or false for the password change. Login and parameter results are copied from
 * the returned entities into new _NoRef objects with FillFromEntity before being returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// On failure the caller gets null instead of an IAsyncResult, so it must check for null
        /// before waiting on the result or calling the matching End method.
        /// </summary>
        public IAsyncResult BeginGetBDNames(AsyncCallback callback, Object asyncState)
        {
            try
            {
                return new Common().BeginGetBDNames(callback, asyncState);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error GetBDNames"));
                return null;
            }
        }
        /// <summary>
        /// Like BeginGetBDNames, a thrown exception yields null rather than an IAsyncResult, so
        /// callers have to handle that before using the async result.
        /// </summary>
        public IAsyncResult BeginCreateNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, AsyncCallback callback, Object asyncState)
        {
            try
            {
                return new Common().BeginCreateNewDB(DBName, TxtFile, NumFile, data, EsParticionado, callback, asyncState);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error CreateNewDB"));
                return null;
            }
        }
        /// <summary>
        /// Unlike its neighbours this call has no try/catch, so any exception from Common reaches
        /// the caller unlogged.
        /// </summary>
        public void BeginPruebaNewDB(string DBName, string TxtFile, int NumFile, byte[] data, bool EsParticionado, string valParMsg, string[] valRest)
        {
            new Common().BeginPruebaNewDB(DBName, TxtFile, NumFile, data, EsParticionado, valParMsg, valRest);
        }
        public string updateWebConfigBindings()
        {
            try
            {
                return new Common().updateWebConfigBindings();
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error updateWebConfigBindings"));
                return null;
            }
        }
        /// <summary>
        /// The requested length is passed through unchanged, and any exception it causes becomes a
        /// logged null.
        /// </summary>
        public string SecurityCreateRandomPassword(int passwordLenght)
        {
            try
            {
                return new Common().SecurityCreateRandomPassword(passwordLenght);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error SecurityCreateRandomPassword"));
                return null;
            }
        }
        public string SecurityEncodePassword(string clearText, string salt)
        {
            try
            {
                return new Common().SecurityEncodePassword(clearText, salt);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error SecurityEncodePassword"));
                return null;
            }
        }
        public string SecurityEncryptAES(string clearText)
        {
            try
            {
                return new Common().SecurityEncryptAES(clearText);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error SecurityEncryptAES"));
                return null;
            }
        }
        public string SecurityDecryptAES(string encryptText)
        {
            try
            {
                return new Common().SecurityDecryptAES(encryptText);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error SecurityDecryptAES"));
                return null;
            }
        }

        /// <summary>
        /// The process id arrives as a string and is turned into an int before login; the entity
        /// result is then mapped onto a LoginResponse2_NoRef.
        /// </summary>
        public LoginResponse2_NoRef SecurityLogin3(string user, string password, string nomEquipo, string idProcess)
        {
            try
            {
                Common cm = this.siigo;
                // Stays 0 when idProcess is empty, so login proceeds with process id 0.
                int id = 0;
                // A null idProcess throws here and ends in the catch, returning null.
                if (idProcess.Length > 0)
                {
                    // Decrypt writes its result into id through the ref argument.
                    Lansazo.General.Crypt.Decrypt(idProcess, ref id);
                }
                var res = S_Seg.SecurityLogin(cm, user, password, nomEquipo, id);

                var nr = new Lansazo.DataAccess.LoginResponse2_NoRef(); ;
                Lansazo.DataAccess.LoginResponse2_NoRef.FillFromEntity(res, nr);
                return nr;
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error SecurityLogin3"));
                return null;
            }
        }
        /// <summary>
        /// Differs from SecurityLogin3 by taking a token and an already numeric idProcess, and by
        /// mapping onto LoginResponse_NoRef.
        /// </summary>
        public LoginResponse_NoRef SecurityLogin2(string user, string password, string nomEquipo, string token, int idProcess)
        {
            try
            {
                var res = S_Seg.SecurityLogin(siigo, user, password, nomEquipo, token, idProcess);

                var nr = new Lansazo.DataAccess.LoginResponse_NoRef();
                LoginResponse_NoRef.FillFromEntity(res, nr);
                return nr;
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error SecurityLogin2"));
                return null;
            }
        }
        public bool SecurityChangePassword(string user, string oldPassword, string newPassword, string nomEquipo, int idProcess)
        {
            try
            {
                return new Common().SecurityChangePassword(user, oldPassword, newPassword, nomEquipo, idProcess);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error SecurityChangePassword"));
                // False is also what a rejected change may return, so callers cannot tell a logged
                // exception from a refusal.
                return false;
            }
        }
        public string GetInstanceNameFromWebConfig(string messageResult)
        {
            try
            {
                // The out argument assigns only this method's own messageResult parameter.
                return new Common().GetInstanceNameFromWebConfig(out messageResult);
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error GetInstanceNameFromWebConfig"));
                return null;
            }
        }
        public IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosFind(bool todos, string idRecurso, string idTipo, string descripcion)
        {
            try
            {
                var parent = siigo.ParametrosRecursosFind(todos, idRecurso, idTipo, descripcion);

                // ToList materializes the mapping here, so FillFromEntity runs inside the try and
                // its exceptions are logged.
                return parent.Select(p_ =>
                {
                    var e_ = new Parametros_Recursos_NoRef();
                    Parametros_Recursos_NoRef.FillFromEntity(p_, e_);
                    return e_;
                }).ToList();
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error RepositoryCrud : FindAll_Paginated<Animal>"));
                return null;
            }
        }
        public IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosGet(string ids)
        {
            try
            {
                Common cm_ = siigo;

                // Left null when ids is null, empty or whitespace, and that null is passed on to
                // ParametrosRecursosGet.
                int[] arr = null;
                if (string.IsNullOrWhiteSpace(ids) == false)
                {
                    // For "3, 7,12" this gives [3, 7, 12], because int.Parse accepts surrounding
                    // spaces; an empty or non-numeric entry such as "3,,7" throws FormatException,
                    // which is logged and returns null.
                    arr = ids.Split(',').Select(int.Parse).ToArray();
                }

                var parent = cm_.ParametrosRecursosGet(arr);

                // This Select is not materialized, so FillFromEntity runs only when the caller
                // enumerates the result, after this try/catch has been left.
                return parent.Select(p_ =>
                {
                    var e_ = new Parametros_Recursos_NoRef();
                    Parametros_Recursos_NoRef.FillFromEntity(p_, e_);
                    return e_;
                });
            }
            catch (Exception ex)
            {
                Log.Error(Log.AllMessages(ex, "Error ParametrosRecursosMaxima"));
                return null;
            }
        }
    }
}
