/*
 * Exposes service operations for mail templates, their attachments and related lookups, each
 * forwarding to a data adapter from BusinessComponentAdapter.DbAdapter<T>() built with a new
 * Common(true). Saves go through two private helpers that convert the transport object to an
 * entity, let the caller adjust it, choose an operation code from the Eliminar and Modificar flags
 * and persist it. Queries parse pipe-separated id strings into int arrays, passing null when the
 * string is empty, and map results back to _NoRef objects. Every public method catches and logs
 * exceptions and returns a fallback value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region Usuarios_CorreosPlantillas.
        /// <summary>
        /// Converts the incoming object with CastObject2, applies the caller's action, then saves
        /// through SaveChanges2 and returns its result; any exception inside is logged and returned
        /// as null, so callers see null for failure.
        /// </summary>
        private ModificacionUI_V2 SaveUsuariosCorreosPlantillas(Usuarios_CorreosPlantillas_NoRef ucPlant, Action<Usuarios_CorreosPlantillas> ac)
        {
            ModificacionUI_V2 md = null;

            try
            {
                Usuarios_CorreosPlantillas ent = ucPlant.CastObject2();

                // The action runs before the save so the CREATE wrapper can reset Id on the
                // entity; UPDATE and DELETE pass an empty action and keep the incoming Id.
                ac(ent);

                // Eliminar is checked first, so an object flagged both Eliminar and Modificar is
                // saved with code 3. Example: Eliminar false and Modificar true gives 2, and
                // neither flag leaves 1.
                int tipo = 1;
                if (ucPlant.Eliminar) tipo = 3;
                else if (ucPlant.Modificar) tipo = 2;

                md = BusinessComponentAdapter.DbAdapter<Usuarios_CorreosPlantillas>().SaveChanges2(new Common(true), ent, tipo);
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                md = null;
            }

            return md;
        }

        /// <summary>
        /// Forces Id to 0 before saving, but the operation code still comes from the flags, so a
        /// caller that sets Modificar or Eliminar here gets 2 or 3 rather than 1.
        /// </summary>
        public ModificacionUI_V2 UsuariosCorreosPlantillasSaveChanges_CREATE(Usuarios_CorreosPlantillas_NoRef ucPlant)
        {
            try
            {
                return SaveUsuariosCorreosPlantillas(ucPlant, (s) => { s.Id = 0; });
            }
            catch (Exception exc)
            {
                // The helper already catches its own exceptions, so this handler only logs what
                // escapes it, joining ToErrorCount and ToError output into one message.
                Logger.Error("Error => ".FC(exc.ToErrorCount(), " : Trace => ", exc.ToError()));
                return null;
            }
        }
        public ModificacionUI_V2 UsuariosCorreosPlantillasSaveChanges_UPDATE(Usuarios_CorreosPlantillas_NoRef ucPlant)
        {
            try
            {
                return SaveUsuariosCorreosPlantillas(ucPlant, (s) => { });
            }
            catch (Exception exc)
            {
                Logger.Error("Error => ".FC(exc.ToErrorCount(), " : Trace => ", exc.ToError()));
                return null;
            }
        }
        /// <summary>
        /// Behaves the same as UPDATE: both pass an empty action, so a delete happens only when the
        /// caller sets Eliminar.
        /// </summary>
        public ModificacionUI_V2 UsuariosCorreosPlantillasSaveChanges_DELETE(Usuarios_CorreosPlantillas_NoRef ucPlant)
        {
            try
            {
                return SaveUsuariosCorreosPlantillas(ucPlant, (s) => { });
            }
            catch (Exception exc)
            {
                Logger.Error("Error => ".FC(exc.ToErrorCount(), " : Trace => ", exc.ToError()));
                return null;
            }
        }

        /// <summary>
        /// Same flow as the template helper but calls SaveChanges, which returns an int; a failure
        /// inside is logged and returned as -1.
        /// </summary>
        private int SaveUsuariosCorreosPlantillasAdjuntos(Usuarios_CorreosPlantillasAdjuntos_NoRef ucPlantAdj, Action<Usuarios_CorreosPlantillasAdjuntos> ac)
        {
            int md = 0;

            try
            {
                Usuarios_CorreosPlantillasAdjuntos ent = ucPlantAdj.CastObject2();
                ac(ent);

                int tipo = 1;
                if (ucPlantAdj.Eliminar) tipo = 3;
                else if (ucPlantAdj.Modificar) tipo = 2;

                md = BusinessComponentAdapter.DbAdapter<Usuarios_CorreosPlantillasAdjuntos>().SaveChanges(new Common(true), ent, tipo);
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                md = -1;
            }

            return md;
        }

        /// <summary>
        /// Resets Id to 0 as the template CREATE does; the helper reports its own failures as -1,
        /// while 0 comes only from this wrapper's catch.
        /// </summary>
        public int UsuariosCorreosPlantillasAdjuntosSaveChanges_CREATE(Usuarios_CorreosPlantillasAdjuntos_NoRef ucPlantAdj)
        {
            try
            {
                return SaveUsuariosCorreosPlantillasAdjuntos(ucPlantAdj, (s) => { s.Id = 0; });
            }
            catch (Exception exc)
            {
                Logger.Error("Error => ".FC(exc.ToErrorCount(), " : Trace => ", exc.ToError()));
                return 0;
            }
        }
        public int UsuariosCorreosPlantillasAdjuntosSaveChanges_UPDATE(Usuarios_CorreosPlantillasAdjuntos_NoRef ucPlantAdj)
        {
            try
            {
                return SaveUsuariosCorreosPlantillasAdjuntos(ucPlantAdj, (s) => { });
            }
            catch (Exception exc)
            {
                Logger.Error("Error => ".FC(exc.ToErrorCount(), " : Trace => ", exc.ToError()));

                return 0;
            }
        }
        /// <summary>
        /// Like UPDATE, relies on the Eliminar flag to reach code 3.
        /// </summary>
        public int UsuariosCorreosPlantillasAdjuntosSaveChanges_DELETE(Usuarios_CorreosPlantillasAdjuntos_NoRef ucPlantAdj)
        {
            try
            {
                return SaveUsuariosCorreosPlantillasAdjuntos(ucPlantAdj, (s) => { });
            }
            catch (Exception exc)
            {
                Logger.Error("Error => ".FC(exc.ToErrorCount(), " : Trace => ", exc.ToError()));
                return 0;
            }
        }

        /// <summary>
        /// Splits ids on '|' and parses each part, so "4|7" becomes {4, 7}; a string
        /// EmpIsNullOrEmpty accepts passes null to GetConfiguracion. A non-numeric or empty segment
        /// such as "4||7" makes int.Parse throw FormatException, which is logged and turns the
        /// result into null.
        /// </summary>
        public List<Usuarios_CorreosPlantillas_NoRef> UsuariosCorreosPlantillasGet(string ids)
        {
            try
            {
                int[] arr = ids.EmpIsNullOrEmpty() ? null : ids.Split('|').Select(int.Parse).ToArray();

                // Each returned entity is mapped to Usuarios_CorreosPlantillas_NoRef with
                // CastObject before leaving the service.
                return BusinessComponentAdapter.DbAdapter<Usuarios_CorreosPlantillas>().GetConfiguracion(new Common(true), arr).Select(s => s.CastObject<Usuarios_CorreosPlantillas_NoRef>()).ToList();
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// idTipo is forwarded unchanged to FillComboBox; a failure yields null rather than an
        /// empty list.
        /// </summary>
        public List<EntidadBaseUI> UsuariosCorreosPlantillasFillCombos(int idTipo)
        {
            try
            {
                return BusinessComponentAdapter.DbAdapter<Usuarios_CorreosPlantillas>().FillComboBox(new Common(true), idTipo);
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// Returns the adapter's byte array for the given template id, or null after logging if the
        /// call throws.
        /// </summary>
        public byte[] UsuariosCorreosPlantillaGetByteArrayByIdCorreoPlantilla(int idPlantilla)
        {
            try
            {
                return BusinessComponentAdapter.DbAdapter<Usuarios_CorreosPlantillas>().GetByteArrayByIdCorreoPlantilla(new Common(true), idPlantilla);
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// selectedIds and IdAdjuntos use the same '|' parsing, so either may be empty to pass
        /// null; idemps and fecha default to "0" and "01/01/2000" and are forwarded as strings
        /// without parsing.
        /// </summary>
        public List<int> UsuariosCorreosSendMails(int idTipoEnvio, List<EmailUI> mailToStringEbUI, int idPlantilla, string selectedIds, string Asunto, string Copia, string CopiaOculta, string From, bool EsAgrup, string plantilla, string IdAdjuntos, string idemps = "0", string fecha = "01/01/2000")
        {
            try
            {
                int[] arr = selectedIds.EmpIsNullOrEmpty() ? null : selectedIds.Split('|').Select(int.Parse).ToArray();

                int[] arradjs = IdAdjuntos.EmpIsNullOrEmpty() ? null : IdAdjuntos.Split('|').Select(int.Parse).ToArray();

                // The list of ints returned by SendMails is passed through as is; any exception,
                // including a parse failure above, gives null.
                return BusinessComponentAdapter.DbAdapter<Usuarios_CorreosPlantillas>().SendMails(new Common(true), idTipoEnvio, mailToStringEbUI, idPlantilla, arr, Asunto, Copia, CopiaOculta, From, EsAgrup, plantilla, arradjs, idemps, fecha);
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// Passes the mail, send type, template text and the string idemps and fechaFin values
        /// straight to the adapter and returns its string, or null on error.
        /// </summary>
        public string replaceTagsOnWebBrowser(EmailUI mail, int idTipoEnvio, string plantilla, string idemps = "0", string fechaFin = "01/01/2000")
        {
            try
            {
                return BusinessComponentAdapter.DbAdapter<Usuarios_CorreosPlantillas>().replaceTagsOnWebBrowser(new Common(true), mail, idTipoEnvio, plantilla, idemps, fechaFin);
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// An empty ids string reaches GetEmail as a null array; otherwise "3|9" becomes {3, 9}.
        /// </summary>
        public List<EmailUI> ClientesGetEmail(string ids)
        {
            try
            {
                int[] arr = ids.EmpIsNullOrEmpty() ? null : ids.Split('|').Select(int.Parse).ToArray();

                return BusinessComponentAdapter.DbAdapter<Clientes>().GetEmail(new Common(true), arr);
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// Entities from Recursos are mapped to Parametros_Recursos_NoRef; a failure yields null.
        /// </summary>
        public List<Parametros_Recursos_NoRef> ParametrosRecursos(int id)
        {
            try
            {
                return BusinessComponentAdapter.DbAdapter<Parametros_Recursos>().Recursos(new Common(true), id).Select(s => s.CastObject<Parametros_Recursos_NoRef>()).ToList();
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// Takes no input beyond Common(true) and returns the adapter's list of nullable ints.
        /// </summary>
        public List<int?> TerceroByEmpresa()
        {
            try
            {
                return BusinessComponentAdapter.DbAdapter<Empresas>().TerceroByEmpresa(new Common(true));
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// Same parsing as ClientesGetEmail, with idTipo added as an extra argument to GetEmail.
        /// </summary>
        public List<EmailUI> ClientesGetEmailByTipo(string ids, int idTipo)
        {
            try
            {
                int[] arr = ids.EmpIsNullOrEmpty() ? null : ids.Split('|').Select(int.Parse).ToArray();

                return BusinessComponentAdapter.DbAdapter<Clientes>().GetEmail(new Common(true), arr, idTipo);
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        public List<Usuarios_CorreosPlantillas_NoRef> UsuariosCorreosPlantillasFind(bool todos, string idTipo)
        {
            try
            {
                return BusinessComponentAdapter.DbAdapter<Usuarios_CorreosPlantillas>().Find(new Common(true), todos, idTipo).Select(s => s.CastObject<Usuarios_CorreosPlantillas_NoRef>()).ToList();
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// Although named for one prospect, idProspecto may hold several '|'-separated ids, all
        /// parsed into the array passed to GetByIdProspecto.
        /// </summary>
        public List<Clientes_Prospectos_DocRecursos2_NoRef> ProspectosRecursosGetByIdProspecto(string idProspecto)
        {
            try
            {
                int[] arr = idProspecto.EmpIsNullOrEmpty() ? null : idProspecto.Split('|').Select(int.Parse).ToArray();

                return BusinessComponentAdapter.DbAdapter<Clientes_Prospectos_DocRecursos2>().GetByIdProspecto(new Common(true), arr).Select(s => s.CastObject<Clientes_Prospectos_DocRecursos2_NoRef>()).ToList();
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }

        /// <summary>
        /// Parses idCodigo the same way and passes tipo alongside it; results are mapped to
        /// Emails_DocRecursos_NoRef.
        /// </summary>
        public List<Emails_DocRecursos_NoRef> EmailRecursosGetByIdCodigo(string idCodigo, int tipo)
        {
            try
            {
                int[] arr = idCodigo.EmpIsNullOrEmpty() ? null : idCodigo.Split('|').Select(int.Parse).ToArray();

                return BusinessComponentAdapter.DbAdapter<Emails_DocRecursos>().GetByIdCodigo(new Common(true), arr, tipo).Select(s => s.CastObject<Emails_DocRecursos_NoRef>()).ToList();
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }
        /// <summary>
        /// IdEncabs follows the same '|' format, and an empty value passes null to GetByIdEncab.
        /// </summary>
        public List<Encabezados_DocRecursos_NoRef> EncabezadosRecursosGetByIdEncab(string IdEncabs)
        {
            try
            {
                int[] arr = IdEncabs.EmpIsNullOrEmpty() ? null : IdEncabs.Split('|').Select(int.Parse).ToArray();

                return BusinessComponentAdapter.DbAdapter<Encabezados_DocRecursos>().GetByIdEncab(new Common(true), arr).Select(s => s.CastObject<Encabezados_DocRecursos_NoRef>()).ToList();
            }
            catch (Exception exc)
            {
                Logger.Error(exc.ToError());
                return null;
            }
        }
        #endregion
    }
}
