/*
 * Declares the WCF operations for electronic documents (DocElectronicos) under ILansazoService.
 * These cover reads, saves in a ModificacionUI and a _V2 form, a delete and a duplicate check, two
 * search variants with optional filters, and resource search. Generation calls return
 * ModificacionUI_V2, and equivalences are searched and read. Both save forms stay available, and
 * neither carries an Obsolete attribute.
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
    public partial interface IZS_DocElectronicos
    {
        [OperationContract]
        IEnumerable<DocElectronicos> DocElectronicosGet(int[] ids);

        [OperationContract]
        ModificacionUI DocElectronicosSaveChanges(DocElectronicos doc);

        [OperationContract]
        ModificacionUI_V2 DocElectronicosSaveChanges_V2(DocElectronicos doc);

        /// <summary>
        /// Unlike the bool of similar delete calls elsewhere, this one returns ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 DocElectronicosDeleteALL(int idDoc);

        [OperationContract]
        bool DocElectronicosDuplicada(int idDoc);

        /// <summary>
        /// All filters default to null, but those defaults live only in C#. A WCF proxy sees
        /// ordinary parameters and must pass each one.
        /// </summary>
        [OperationContract]
        IEnumerable<DocElectronicos> DocElectronicosFind(bool todos, DateTime? fechaIniRecep = null,
        DateTime? fechaFinRecep = null,
        DateTime? fechaIni = null,
        DateTime? fechaFin = null,
        string prefijo = null,
        string nroDoc = null,
        string tipoDoc = null,
        string nitEmisor = null,
        string tipoDocSincro = null,
        string nitReceptor = null);

        /// <summary>
        /// Takes the same filters as DocElectronicosFind plus estadoDoc. It returns
        /// VDocElectronicos items instead of DocElectronicos.
        /// </summary>
        [OperationContract]
        IEnumerable<VDocElectronicos> DocElectronicosFind_V2(bool todos, DateTime? fechaIniRecep = null,
        DateTime? fechaFinRecep = null,
        DateTime? fechaIni = null,
        DateTime? fechaFin = null,
        string prefijo = null,
        string nroDoc = null,
        string tipoDoc = null,
        string nitEmisor = null,
        string tipoDocSincro = null,
        string nitReceptor = null,
        string estadoDoc = null);

        /// <summary>
        /// Both the document id and the type filter arrive as strings.
        /// </summary>
        [OperationContract]
        IEnumerable<Parametros_Recursos> DocElectronicosRecursoFind(bool todos, string idDoc, string idTipo);

        /// <summary>
        /// The payment-form and cost-center ids are nullable and default to null for C# callers.
        /// The first three arguments are required.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 GenerarDocumento(int idDoc, int tipoImplementacion, string prefijoSelec, int? idFormaPagoSelec = null, int? idCentroCostoSelec = null);

        [OperationContract]
        ModificacionUI_V2 GenerarEquivalencia(int idDoc);

        [OperationContract]
        int DocElectronicosMaxima();

        [OperationContract]
        IEnumerable<EntidadBaseUI> DocElectronicosFillsCombos();

        [OperationContract]
        IEnumerable<DocElectronicos_Equivalencias> DocElectronicosEquivalenciasFind(bool todos, string identificacion,string idInventario, string idContab);

        [OperationContract]
        IEnumerable<DocElectronicos_Equivalencias> DocElectronicosEquivalenciasGet(int[] ids);

    }
}
