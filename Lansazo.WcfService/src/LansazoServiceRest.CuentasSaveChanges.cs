/*
 * Serves city combo lookups and account saves for the REST service. City queries pass through to
 * the shared ctx context. Account saves copy the incoming plain object into a new Cuentas entity,
 * mark it added, modified or deleted, and save it through a fresh Common instance. Every public
 * method logs any exception and returns null instead of rethrowing.
 */
using Lansazo.DataAccess;
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ServiceModel.Web;


namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Ciudades

        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosById(bool disable, string IdCiudades)
        {
            try
            {
                Common rc = this.ctx;
                // Ids are separated by the letter 't', so "3t15t7" becomes [3, 15, 7]. A null or
                // empty string passes null on. Any non-numeric piece makes int.Parse throw, which
                // falls into the catch below.
                int[] cds = !String.IsNullOrEmpty(IdCiudades)
                   ? IdCiudades.Split('t').Select(int.Parse).ToArray()
                   : null;
                return rc.CiudadesFillsCombosById(disable, cds);
            }
            catch (Exception ex)
            {
                // The caller gets null, and only the log records whether parsing or the lookup
                // failed.
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosByPais(int idPais)
        {
            try
            {
                return this.ctx.CiudadesFillsCombosByPais(idPais);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }


        #endregion

        #region Cuentas

        /// <summary>
        /// The entity is filled from the plain object before the action runs, so the state mark
        /// applies to a populated entity. The save runs on a new Common rather than on ctx. A null
        /// return means the failure was already logged here.
        /// </summary>
        private ModificacionUI_V2 ApplyCuentasChanges(Cuentas_NoRef cue, Action<Cuentas> accion)
        {
            try
            {
                Cuentas cb = Cuentas_NoRef.Create();

                cb.PopularPorPoco(cue);
                accion(cb);
                return new Common().CuentasSaveChanges(cb);
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public ModificacionUI_V2 CuentasSaveChanges_CREATE(Cuentas_NoRef cuen)
        {
            try
            {
                return this.ApplyCuentasChanges(cuen
                    , cu =>
                    {
                        // Added state makes the save treat the copied values as a new account.
                        cu.MarkAsAdded();
                    }
                );
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public ModificacionUI_V2 CuentasSaveChanges_UPDATE(Cuentas_NoRef cuen)
        {
            try
            {
                return this.ApplyCuentasChanges(cuen
                    , cu =>
                    {
                        // Modified state makes the save update the existing account with the
                        // copied values.
                        cu.MarkAsModified();
                    }
                );
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        public ModificacionUI_V2 CuentasSaveChanges_DELETE(Cuentas_NoRef cuen)
        {
            try
            {
                return this.ApplyCuentasChanges(cuen
                    , cu =>
                    {
                        // Deleted state makes the save remove the account that the copied values
                        // identify.
                        cu.MarkAsDeleted();
                    }
                );
            }
            catch (Exception ex)
            {
                LogSistema.Escribir(String.Format("[{0}] {1} - {2}", "Metodo", ex.Message, ex.InnerException));
                return null;
            }
        }

        #endregion
    }
}
