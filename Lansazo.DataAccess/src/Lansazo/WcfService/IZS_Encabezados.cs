/*
 * Declares the header-document operations of the shared ILansazoService contract. These include
 * searches over date ranges and filter strings, id-based and view gets, save and delete calls,
 * status catalogs and key definitions. Several saves appear twice: a legacy version marked
 * Obsolete and a _V2 version that returns ModificacionUI_V2. Both versions stay exposed, because
 * Obsolete affects only C# compilation. Filters are mostly passed as strings and int arrays, and
 * nothing in this contract defines how they are parsed.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Joins the shared "ILansazoService" contract, so operation names must not collide with the
    /// other interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Encabezados
    {
        [OperationContract]
        IEnumerable<VEncabezados> EncabezadosFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal);

        [OperationContract]
        IEnumerable<Encabezados> EncabezadosGet(int[] ids);

        [OperationContract]
        ModificacionUI_V2 EncabezadosSaveChanges_V2(Encabezados Encabezado);

        /// <summary>
        /// This legacy save returns ModificacionUI, while the _V2 version above returns
        /// ModificacionUI_V2. Moving a caller to _V2 therefore also changes the result type it has
        /// to read.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        ModificacionUI EncabezadosSaveChanges(Encabezados Encabezado);

        /// <summary>
        /// The result is a list of Tuple&lt;int, bool, string&gt;. Over WCF the tuple serializes as
        /// Item1, Item2 and Item3, so nothing in the contract labels what each slot means.
        /// </summary>
        [OperationContract]
        List<Tuple<int, bool, string>> EncabezadosSaveChangeConceptos(int[] notasIds, int idConcepto);

        /// <summary>
        /// value is typed object, so its runtime type must be one the data contract serializer can
        /// resolve on both ends. If it cannot, the call fails during serialization.
        /// </summary>
        [OperationContract]
        ModificacionUI EncabezadosSaveChangesByCampo(int idEncab, string campo, object value);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        bool EncabezadoNumeracionDuplicado(int empresa, string prefijo, int NumDocumento, int tipDocumento);

        /// <summary>
        /// The optional IdEncab = 0 applies only to C# callers of this interface. WCF metadata does
        /// not carry the default, so proxy clients must send it explicitly.
        /// </summary>
        [OperationContract]
        bool EncabezadoNumeracionDuplicado_V2(int empresa, string prefijo, int NumDocumento, int tipDocumento, int IdEncab = 0);

        [OperationContract]
        EntidadBaseUI EncabezadosDeleteAll(int idEncab);

        [OperationContract]
        IEnumerable<VEncabezados> VEncabezadosGet(int idEncab);

        [OperationContract]
        IEnumerable<VEncabezados> VEncabezadosGetVarios(int[] idEncab);

        [OperationContract]
        IEnumerable<VEncabezados> VEncabezadosGetEmails(int[] idEncab);

        [OperationContract]
        IEnumerable<EncabezadosEspecial> EncabezadosEspecialGet(int idEncab);

        [OperationContract]
        bool EncabezadosEspecialSaveChanges(EncabezadosEspecial enc);

        [OperationContract]
        IEnumerable<VEncabezadosCont> VEncabezadosContFind(bool todos, string cuentas, string clientes, string ccostos, string documentos, bool deducible, int rangoini, int rangofin, DateTime fechaini, DateTime fechafin);

        [OperationContract]
        IEnumerable<EntidadBaseUI> EncContFillCombos(int[] idsEncabCont);

        [OperationContract]
        IEnumerable<EntidadBaseUI> EstadosFillCombos();

        [OperationContract]
        IEnumerable<Encabezados_Estados> EstadosGet(int[] ids);

        [OperationContract]
        bool EstadoDuplicado(int IdEst);

        [OperationContract]
        int EstadosMaxima();

        [OperationContract]
        bool EstadosDocsUpdate(int iddocumento, string estados);

        [OperationContract]
        IEnumerable<EntidadBaseUI> EncabezadosEstadosSelect(int idDocumento);

        [OperationContract]
        string EncabezadosEstadosSelectString(int idDocumento);

        [OperationContract]
        IEnumerable<Encabezados_Estados> EstadosFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> TiposEncabezadosFillCombos(int[] idsTipos);

        [OperationContract]
        IEnumerable<Encabezados_Llaves> EncabezadosLLavesFind(bool todos, string documento, string empresa);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI EncabezadosLLavesSaveChanges(Encabezados_Llaves llave);

        [OperationContract]
        ModificacionUI_V2 EncabezadosLLavesSaveChanges_V2(Encabezados_Llaves llave);

        [OperationContract]
        bool EncabezadosClientesUpdate(List<int> ListEncab, string Clientes);
    }
}
