/*
 * Declares the WCF operations for document print templates. They fill combo lists by document,
 * template type or system flag, read detail views and headers, save, update and delete detail
 * rows, copy details from a base template into a new one, and manage template types. A template
 * header is saved through PlantillaNombreSaveChanges, which returns an int, while its detail rows
 * travel as lists of PlantillasImpresionesDocs_Det.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;


namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name, so its operation names must stay unique across
    /// all partial contracts.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_PlantillasDocumentos
    {

        [OperationContract]
        IEnumerable<PlantillasUI> PlantillasDocsFillsCombos(int idDocumento, int control);

        [OperationContract]
        IEnumerable<PlantillasUI> PlantillasDocsFillsCombosByTipo(int IdTipoPlantilla);

        [OperationContract]
        IEnumerable<CombosUI> PlantillasFillsCombosByTipoPlant(int tipoPlant);

        [OperationContract]
        IEnumerable<VPlantillasDet> VPlantillasGet(int idPlantilla);

        [OperationContract]
        IEnumerable<CombosUI> PlantillasFillsCombos();

        [OperationContract]
        IEnumerable<CombosUI> PlantillasFillsCombosByIdDocumento(bool traerdelSistema, int[] idDocumentos);

        [OperationContract]
        bool PlantillaSaveChanges(List<PlantillasImpresionesDocs_Det> controls);

        /// <summary>
        /// Returns a list of ints rather than the single bool that PlantillaSaveChanges returns for
        /// the same input type.
        /// </summary>
        [OperationContract]
        List<int> PlantillaUpdate(List<PlantillasImpresionesDocs_Det> controls);

        [OperationContract]
        int PlantillaNombreSaveChanges(PlantillasImpresionesDocs plantilla);

        [OperationContract]
        bool PlantillasDeleteALL(int idPlantilla);

        /// <summary>
        /// The new template id comes first and the base template id second; both are int, so
        /// swapping them compiles without warning.
        /// </summary>
        [OperationContract]
        bool PlantillasDetInsertar(int idPlantillaNuevo, int idPlantillaBase);


        [OperationContract]
        PlantillasImpresionesDocs PlantillasNombreGet(int idPlantilla);

        [OperationContract]
        List<CombosUI2> PlantillasImpresionesControlesFillCombos(int IdTipoPlantilla);

        [OperationContract]
        List<EntidadBaseUI> PlantillasTiposFillCombos();

        [OperationContract]
        IEnumerable<PlantillasImpresionesDocs_Tipos> PlantillasImpresionesDocsTiposFind(bool todos, string encargado, string descripcion);

        /// <summary>
        /// Obsolete only makes the C# compiler warn callers. The operation stays on the contract
        /// and still answers clients alongside the _V2 variant.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI PlantillasDocsTiposSaveChanges(PlantillasImpresionesDocs_Tipos tipo);

        /// <summary>
        /// The _V2 suffix gives the newer operation a distinct wire name, so old and new clients
        /// can coexist. It returns ModificacionUI_V2 instead of EntidadBaseUI.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 PlantillasDocsTiposSaveChanges_V2(PlantillasImpresionesDocs_Tipos tipo);


        /// <summary>
        /// The nullable int lets the reply carry no value, which a plain int could not express, so
        /// callers need to check HasValue before using it.
        /// </summary>
        [OperationContract]
        int? IdPlantillaPredByTipo(int IdTipo);
    }
}
