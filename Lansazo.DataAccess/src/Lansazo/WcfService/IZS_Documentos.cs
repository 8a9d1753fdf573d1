/*
 * Declares the WCF operations for Documentos under ILansazoService. They cover combo lists
 * filtered by optional flags, reads and a batch save, copying one encabezado into a new document,
 * and reading and saving Documentos_Bloqueos.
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
    public partial interface IZS_Documentos
    {
        /// <summary>
        /// Both flags are nullable and default to null. As with any WCF default, a remote proxy
        /// must send them explicitly.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> DocumentosFillsCombos(bool? esMov = null, bool? esCont = null);
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Documentos> DocumentosGet(bool todos, int[] ids);

        /// <summary>
        /// Returns an int. Most reference ids are nullable and may be left empty, while the moneda
        /// id, note, dates and esCont are required. IdEncabMovs arrives as a string.
        /// </summary>
        [OperationContract]
        int CopiarDocumentos(int idEncabBasado, int idMoneda, string Nota, DateTime fecha, DateTime fechaVence, int? idDocumento, int? idCliente1, int? idCliente2, bool? esvisible, int? IdPago, string IdEncabMovs, int? IdVende,bool esCont);
        /// <summary>
        /// Saves a whole list of Documentos in one call and reports only a bool.
        /// </summary>
        [OperationContract]
        bool DocumentosSaveChanges(List<Documentos> par);

        [OperationContract]
        IEnumerable<DocumentosUI> CopiarDocFillsCombos(int idDocumento);
        /// <summary>
        /// The nullable idDocumento defaults to 0, not null, for C# callers.
        /// </summary>
        [OperationContract]
        IEnumerable<Documentos_Bloqueos> DocumentosBloqueosGet(bool todos, int? idDocumento=0);
        [OperationContract]
        IEnumerable<Documentos_Bloqueos> DocumentosBloqueosGet2(int idDocumento);
        [OperationContract]
        int DocumentosBloqueoSaveChanges(Documentos_Bloqueos dblq);

        
    }
}
