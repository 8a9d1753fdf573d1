/*
 * Declares WCF operations for unit types with the same shape as the units contract: Get by ids,
 * SaveChanges and its _V2, a maximum, a duplicate check and Find.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_UnidadesTipos
    {
        #region Tipos de Unidades

        [OperationContract]
        IEnumerable<Inventarios_Unidades_Tipos> UnidadesTiposGet(int[] ids);

        /// <summary>
        /// The Obsolete message sends callers to the _V2 name below. As a warning-only attribute,
        /// it leaves this operation published and callable.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        EntidadBaseUI UnidadesTiposSaveChanges(Inventarios_Unidades_Tipos Tipounidad);
        [OperationContract]
        ModificacionUI_V2 UnidadesTiposSaveChanges_V2(Inventarios_Unidades_Tipos Tipounidad);

        [OperationContract]
        int UnidadesTiposMaxima();

        [OperationContract]
        bool UnidadesTiposDuplicada(int idTipoUni);
        
        [OperationContract]
        IEnumerable<Inventarios_Unidades_Tipos> UnidadesTiposFind(bool todos, string codigo, string descripcion);

        #endregion
    }
}
