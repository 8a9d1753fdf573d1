/*
 * Declares the WCF operations for PH_Conjuntos, PH_Inmuebles and PH_Tipos records: lookups by id
 * arrays, saves, searches, combo fills, and a maximum and duplicate check for types. For each
 * inmueble it reads and updates inquilinos, propietarios and codeudores, saves propietario links
 * and document resources, and offers a delete-all. Its attributes use fully qualified
 * System.ServiceModel names because the file imports only System.Collections.Generic and
 * Lansazo.DataAccess.
 */
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name with the other partial contracts.
    /// </summary>
    [System.ServiceModel.ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_PropiedadHorizonta
    {
        /// <summary>
        /// The operation name keeps the spelling PHCojuntos, also used by PHCojuntosFillsCombos.
        /// Renaming it changes the wire action and breaks existing clients.
        /// </summary>
        [System.ServiceModel.OperationContract]
        IEnumerable<PH_Conjuntos> PHCojuntosGet(int[] ids);

        [System.ServiceModel.OperationContract]
        IEnumerable<PH_Inmuebles> PHInmueblesGet(int[] ids);

        [System.ServiceModel.OperationContract]
        IEnumerable<PH_Tipos> PHTiposGet(int[] ids);

        [System.ServiceModel.OperationContract]
        int PHTiposMaxima();

        [System.ServiceModel.OperationContract]
        EntidadBaseUI PHConjuntosSaveChanges(PH_Conjuntos con);

        [System.ServiceModel.OperationContract]
        EntidadBaseUI PHInmueblesSaveChanges(PH_Inmuebles inm);

        [System.ServiceModel.OperationContract]
        EntidadBaseUI PHTiposSaveChanges(PH_Tipos tipo);

        [System.ServiceModel.OperationContract]
        bool PHTiposDuplicada(int IdTipo);


        [System.ServiceModel.OperationContract]
        IEnumerable<EntidadBaseUI> PHTiposFillsCombos();

        [System.ServiceModel.OperationContract]
        IEnumerable<EntidadBaseUI> PHCojuntosFillsCombos();

        [System.ServiceModel.OperationContract]
        IEnumerable<PH_Tipos> PHTiposFind(bool todos, string codigo, string descripcion);

        [System.ServiceModel.OperationContract]
        IEnumerable<PH_Conjuntos> PHConjuntosFind(bool todos, string administrador, string NomConjunto);

        [System.ServiceModel.OperationContract]
        IEnumerable<PH_Inmuebles> PHInmueblesFind(bool todos, string conjunto, string matricula, string Propietario, string Inquilino);

        /// <summary>
        /// delete defaults to false only for C# callers, and the signature mirrors the DocRecursos
        /// saves in IZS_ParametrosRecursos.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool InmueblesParametrosRecursosSaveChanges(PH_Inmuebles_DocRecursos para, bool delete = false);

        [System.ServiceModel.OperationContract]
        IEnumerable<EntidadBaseUI> PHInquilinosSelect(int IdInmueble);

        [System.ServiceModel.OperationContract]
        IEnumerable<PH_Inmuebles_Propietarios> PHPropietarioSelect(int IdInmueble);

        /// <summary>
        /// Takes the inmueble id and one string. PHPropietariosUpdate and PHCodeudoresUpdate share
        /// this int-plus-string shape, while the matching reads return typed lists of EntidadBaseUI
        /// or PH_Inmuebles_Propietarios.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool PHInquilinosUpdate(int IdInmueble, string Inquilinos);

        [System.ServiceModel.OperationContract]
        bool PHPropietariosUpdate(int IdInmueble, string Propietarios);

        /// <summary>
        /// Returns PHTercerosUI for one person id; this fill is keyed by inquilino and the next by
        /// propietario.
        /// </summary>
        [System.ServiceModel.OperationContract]
        IEnumerable<PHTercerosUI> PHInmueblesByInqFillsCombos(int IdInqilino);

        [System.ServiceModel.OperationContract]
        IEnumerable<PHTercerosUI> PHInmueblesByPropFillsCombos(int IdPropietario);

        [System.ServiceModel.OperationContract]
        IEnumerable<EntidadBaseUI> PHCodeudorSelect(int IdInmueble);

        [System.ServiceModel.OperationContract]
        bool PHCodeudoresUpdate(int IdInmueble, string Codeudores);

        /// <summary>
        /// Three of the four parameters are int, so idInmueble, IdCliente and idEncab can be
        /// swapped without a compile error, and argument order needs checking at each call.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool GenerarInmuebleInqi(int idInmueble, int IdCliente, System.DateTime fecha,int idEncab);

        [System.ServiceModel.OperationContract]
        IEnumerable<EntidadBaseUI> PHInmueblesFillsCombos();

        [System.ServiceModel.OperationContract]
        IEnumerable<EntidadBaseUI> PHTiposViviFillsCombos();

        [System.ServiceModel.OperationContract]
        EntidadBaseUI PHInmueblesPropietariosSaveChanges(PH_Inmuebles_Propietarios pHInmueblesPropietarios);

        /// <summary>
        /// Both ids are int, with the propietario first and the inmueble second; swapping them
        /// compiles without warning.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool PHInmueblesPropietariosDuplicado(int idPropietario, int idInmueble);

        /// <summary>
        /// Takes only the inmueble id and returns bool, so callers learn whether the call succeeded
        /// but not what it removed.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool PHInmueblesDeleteALL(int idInmueble);
    }
}
