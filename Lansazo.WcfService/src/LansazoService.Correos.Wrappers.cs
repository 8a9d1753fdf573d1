/*
 * Handles mail-related calls: user mail accounts, mail templates with their tags and attachments,
 * address lookups for Clientes, Terceros, Prospectos and Historia_clinica, and the resources tied
 * to prospects, emails and document headers. Every operation is a stateless call into a fresh
 * Common, so requests share nothing at this level. The address lookups all return List<EmailUI>,
 * which lets a caller gather recipients from different sources into one shape.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Correos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Returns the int from Common unchanged. This layer neither validates usuCorr nor inspects
        /// the result.
        /// </summary>
        public int UsuariosCorreosSaveChanges(Usuarios_Correos usuCorr)
        {
            try
            {
                return new Common().UsuariosCorreosSaveChanges(usuCorr);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // If CreateLog itself throws, that exception replaces the fault and leaves without
                // this detail.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The null default only affects in-process C# callers. The array goes to Common unchanged,
        /// null included, and what null selects is decided there.
        /// </summary>
        public List<Usuarios_Correos> UsuariosCorreosGetByIdUsuario(int[] idsUsuario=null)
        {
            try
            {
                return new Common().UsuariosCorreosGetByIdUsuario(idsUsuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosGetByIdUsuario", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Looks up by mail account ids, unlike UsuariosCorreosGetByIdUsuario, which takes user
        /// ids; both return List&lt;Usuarios_Correos&gt;.
        /// </summary>
        public List<Usuarios_Correos> UsuariosCorreosGet(int[] idsEmail)
        {
            try
            {
                return new Common().UsuariosCorreosGet(idsEmail);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns EmailUI items, the shape shared by the other address lookups in this class,
        /// rather than Usuarios_Correos rows.
        /// </summary>
        public List<EmailUI> Usuarios_correosGetEmail(int[] ids)
        {
            try
            {
                return new Common().Usuarios_correosGetEmail(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Usuarios_correosGetEmail", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> UsuariosCorreosPlantillasTipoFillCombos()
        {
            try
            {
                return new Common().UsuariosCorreosPlantillasTipoFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillasTipoFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// A null idTipoPlantilla is forwarded as null, not replaced, so Common decides what a
        /// missing type means.
        /// </summary>
        public List<Usuarios_CorreosPlantillasTags> UsuariosCorreosGetPlantillaTags(int? idTipoPlantilla)
        {
            try
            {
                return new Common().UsuariosCorreosGetPlantillaTags(idTipoPlantilla);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosGetPlantillaTags", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Forwards to Common.UsuariosCorreosPlantillasSaveChanges, the method without the suffix,
        /// and returns its ModificacionUI_V2 result as is.
        /// </summary>
        public ModificacionUI_V2 UsuariosCorreosPlantillasSaveChanges_V2(Usuarios_CorreosPlantillas ucPlant)
        {
            try
            {
                return new Common().UsuariosCorreosPlantillasSaveChanges(ucPlant);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillasSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Attachments are saved in their own call, separate from the template save above. The int
        /// comes back from Common unchanged.
        /// </summary>
        public int UsuariosCorreosPlantillasAdjuntosSaveChanges(Usuarios_CorreosPlantillasAdjuntos ucPlantAdj)
        {
            try
            {
                return new Common().UsuariosCorreosPlantillasAdjuntosSaveChanges(ucPlantAdj);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillasAdjuntosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes template ids, while UsuariosCorreosPlantillasFind below searches by type; both
        /// return List&lt;Usuarios_CorreosPlantillas&gt;.
        /// </summary>
        public List<Usuarios_CorreosPlantillas> UsuariosCorreosPlantillasGet(int[] ids)
        {
            try
            {
                return new Common().UsuariosCorreosPlantillasGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillasGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idTipo is an int passed straight through; the EntidadBaseUI list it yields is built in
        /// Common.
        /// </summary>
        public List<EntidadBaseUI> UsuariosCorreosPlantillasFillCombos(int idTipo)
        {
            try
            {
                return new Common().UsuariosCorreosPlantillasFillCombos(idTipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillasFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the raw bytes of one template straight from Common. The whole array is held in
        /// memory and sent in a single response, so a large template costs memory on both ends.
        /// </summary>
        public byte[] UsuariosCorreosPlantillaGetByteArrayByIdCorreoPlantilla(int idPlantilla)
        {
            try
            {
                return new Common().UsuariosCorreosPlantillaGetByteArrayByIdCorreoPlantilla(idPlantilla);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillaGetByteArrayByIdCorreoPlantilla", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Looks up addresses by client ids. ClientesGetEmailByTipo below takes the same ids plus a
        /// type id.
        /// </summary>
        public List<EmailUI> ClientesGetEmail(int[] ids)
        {
            try
            {
                return new Common().ClientesGetEmail(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClientesGetEmail", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Same result shape as ClientesGetEmail, but keyed by Terceros ids.
        /// </summary>
        public List<EmailUI> TercerosGetEmail(int[] ids)
        {
            try
            {
                return new Common().TercerosGetEmail(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TercerosGetEmail", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idTipo is passed along with the ids without any check; which addresses it keeps is
        /// decided by Common.
        /// </summary>
        public List<EmailUI> ClientesGetEmailByTipo(int[] ids, int idTipo)
        {
            try
            {
                return new Common().ClientesGetEmailByTipo(ids, idTipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ClientesGetEmailByTipo", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idTipo is a string here, although UsuariosCorreosPlantillasFillCombos takes it as an
        /// int; it is not parsed in this layer.
        /// </summary>
        public List<Usuarios_CorreosPlantillas> UsuariosCorreosPlantillasFind(bool todos, string idTipo)
        {
            try
            {
                return new Common().UsuariosCorreosPlantillasFind(todos, idTipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosCorreosPlantillasFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Clientes_Prospectos_DocRecursos2 items, while ProspectosRecursosSaveChanges
        /// accepts Clientes_Prospectos_DocRecursos, so reads and writes use different types.
        /// </summary>
        public List<Clientes_Prospectos_DocRecursos2> ProspectosRecursosGetByIdProspecto(int[] idProspecto)
        {
            try
            {
                return new Common().ProspectosRecursosGetByIdProspecto(idProspecto);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProspectosRecursosGetByIdProspecto", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// tipo is forwarded unchanged alongside the codes; its meaning lives in Common.
        /// </summary>
        public List<Emails_DocRecursos> EmailRecursosGetByIdCodigo(int[] idCodigo, int tipo)
        {
            try
            {
                return new Common().EmailRecursosGetByIdCodigo(idCodigo, tipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EmailRecursosGetByIdCodigo", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Reads the resources for several headers in one call. An empty array is passed on as is.
        /// </summary>
        public List<Encabezados_DocRecursos> EncabezadosRecursosGetByIdEncab(int[] IdEncabs)
        {
            try
            {
                return new Common().EncabezadosRecursosGetByIdEncab(IdEncabs);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosRecursosGetByIdEncab", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes an int array of prospect ids, the same parameter type as
        /// ProspectosRecursosGetByIdProspecto, and returns EmailUI items.
        /// </summary>
        public List<EmailUI> ProspectosGetEmail(int[] ids)
        {
            try
            {
                return new Common().ProspectosGetEmail(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProspectosGetEmail", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns EmailUI like the other lookups, so a caller can merge its results with theirs.
        /// </summary>
        public List<EmailUI> Historia_clinicaGetEmail(int[] ids)
        {
            try
            {
                return new Common().Historia_clinicaGetEmail(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Historia_clinicaGetEmail", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's int unchanged; this layer does not check prDoc before the save.
        /// </summary>
        public int ProspectosRecursosSaveChanges(Clientes_Prospectos_DocRecursos prDoc)
        {
            try
            {
                return new Common().ProspectosRecursosSaveChanges(prDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProspectosRecursosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Saves an Emails_DocRecursos, the type that EmailRecursosGetByIdCodigo returns, and hands
        /// back Common's int.
        /// </summary>
        public int EmailsRecursosSaveChanges(Emails_DocRecursos prEmail)
        {
            try
            {
                return new Common().EmailsRecursosSaveChanges(prEmail);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // As in every method here, the fault detail repeats the operation name as a
                // literal, so renaming the method means editing this string too.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EmailsRecursosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

    }
}
