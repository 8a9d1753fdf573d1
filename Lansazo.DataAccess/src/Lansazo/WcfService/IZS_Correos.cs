/*
 * Declares the WCF operations for user mail accounts, mail templates with their tags and
 * attachments, and resource lists, under ILansazoService. Several lookups return EmailUI lists
 * built from different sources: clients, third parties, prospects, clinical history and users.
 * Each of these takes an int[] of ids. Template saving exists in an obsolete form that returns the
 * template and a _V2 form that returns ModificacionUI_V2.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Servicios donde su accesión incluirá el parámetro Service.svc/restService2/ hostCloud= y el codigo del cliente.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Correos
    {


        [OperationContract]
        int UsuariosCorreosSaveChanges(Usuarios_Correos usuCorr);


        /// <summary>
        /// The null default applies only to C# code calling through this interface. WCF metadata
        /// carries no default values, so a generated proxy must pass the argument explicitly.
        /// </summary>
        [OperationContract]
        List<Usuarios_Correos> UsuariosCorreosGetByIdUsuario(int[] idsUsuario = null);

        [OperationContract]
        List<Usuarios_Correos> UsuariosCorreosGet(int[] idsEmail);


        [OperationContract]
        List<EmailUI> Usuarios_correosGetEmail(int[] ids);


        [OperationContract]
        List<EntidadBaseUI> UsuariosCorreosPlantillasTipoFillCombos();


        /// <summary>
        /// The template-type id is nullable, so callers may omit it.
        /// </summary>
        [OperationContract]
        List<Usuarios_CorreosPlantillasTags> UsuariosCorreosGetPlantillaTags(int? idTipoPlantilla);

        /// <summary>
        /// Returns the saved Usuarios_CorreosPlantillas itself. The _V2 replacement returns
        /// ModificacionUI_V2 for the same input.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Usuarios_CorreosPlantillas UsuariosCorreosPlantillasSaveChanges(Usuarios_CorreosPlantillas ucPlant);
        [OperationContract]
        ModificacionUI_V2 UsuariosCorreosPlantillasSaveChanges_V2(Usuarios_CorreosPlantillas ucPlant);


        [OperationContract]
        int UsuariosCorreosPlantillasAdjuntosSaveChanges(Usuarios_CorreosPlantillasAdjuntos ucPlantAdj);


        [OperationContract]
        List<Usuarios_CorreosPlantillas> UsuariosCorreosPlantillasGet(int[] ids);




        [OperationContract]
        List<EntidadBaseUI> UsuariosCorreosPlantillasFillCombos(int idTipo);

        /// <summary>
        /// Returns the template content as a raw byte array keyed by the template id.
        /// </summary>
        [OperationContract]
        byte[] UsuariosCorreosPlantillaGetByteArrayByIdCorreoPlantilla(int idPlantilla);


        [OperationContract]
        List<EmailUI> ClientesGetEmail(int[] ids);

        [OperationContract]
        List<EmailUI> TercerosGetEmail(int[] ids);


        /// <summary>
        /// Same input as ClientesGetEmail plus an int type filter.
        /// </summary>
        [OperationContract]
        List<EmailUI> ClientesGetEmailByTipo(int[] ids, int idTipo);


        /// <summary>
        /// The type filter arrives as a string here, while UsuariosCorreosPlantillasFillCombos
        /// takes it as an int.
        /// </summary>
        [OperationContract]
        List<Usuarios_CorreosPlantillas> UsuariosCorreosPlantillasFind(bool todos, string idTipo);

        /// <summary>
        /// Returns Clientes_Prospectos_DocRecursos2 items, while ProspectosRecursosSaveChanges
        /// accepts Clientes_Prospectos_DocRecursos, so reads and writes use different types.
        /// </summary>
        [OperationContract]
        List<Clientes_Prospectos_DocRecursos2> ProspectosRecursosGetByIdProspecto(int[] idProspecto);

        /// <summary>
        /// Takes the code ids together with an int tipo that the caller must supply.
        /// </summary>
        [OperationContract]
        List<Emails_DocRecursos> EmailRecursosGetByIdCodigo(int[] idCodigo, int tipo);
    
        [OperationContract]
        List<Encabezados_DocRecursos> EncabezadosRecursosGetByIdEncab(int[] IdEncabs);

        [OperationContract]
        List<EmailUI> ProspectosGetEmail(int[] ids);

        [OperationContract]
        List<EmailUI> Historia_clinicaGetEmail(int[] ids);

        [OperationContract]
        int ProspectosRecursosSaveChanges(Clientes_Prospectos_DocRecursos prDoc);

        [OperationContract]
        int EmailsRecursosSaveChanges(Emails_DocRecursos prEmail);


    }
}
