/*
 * Declares WCF operations for inventory units: Get by an id array, a SaveChanges kept beside its
 * _V2 replacement, maximum and duplicate queries, a Find, and UnidadesUI combo fillers. It also
 * holds a clinical-history delete and a lookup of movement details by equivalent unit.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Unidades
    {
        #region Inventarios_Unidades

        [OperationContract]
        IEnumerable<Inventarios_Unidades> UnidadesGet(int[] ids);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        EntidadBaseUI UnidadesSaveChanges(Inventarios_Unidades unidad);

        [OperationContract]
        ModificacionUI_V2 UnidadesSaveChanges_V2(Inventarios_Unidades unidad);
        

        [OperationContract]
        IEnumerable<EntidadBaseUI> UnidadesTiposFillsCombos();

        [OperationContract]
        int UnidadesMaxima();

        [OperationContract]
        bool UnidadesDuplicada(int idTipoUni);
        
        /// <summary>
        /// The default of null for tipoUnidad is a C# compile-time feature and is not part of the
        /// WCF message contract. Clients generated from service metadata still pass this argument.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios_Unidades> UnidadesFind(bool todos, string codigo, string descripcion, int? tipoUnidad = null);

        [OperationContract]
        IEnumerable<UnidadesUI> UnidadesFillsCombos();

        [OperationContract]
        IEnumerable<UnidadesUI> UnidadesFillsCombosDocs(int? uniTip);

        [OperationContract]
        IEnumerable<UnidadesUI> UnidadesFillsCombosDocsById(int[] idUni);

        #endregion

        #region Unidades (Historia Clinica)
        [OperationContract]
        bool HistoriaClinicaDeleteALL(int IdHist);
        #endregion

        /// <summary>
        /// Declared outside the regions, this takes single inventory, unit and company ids together
        /// with an array of document ids.
        /// </summary>
        [OperationContract]
        List<VEncabezadosMov_Det> EncabezadosMovUnidadEquivalente(int idinventario, int[] docs, int idunidad, int idempresa);
    }
}
