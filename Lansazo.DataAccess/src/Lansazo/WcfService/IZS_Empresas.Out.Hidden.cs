using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_Empresas
    {
        [OperationContract]
        IEnumerable<Empresas_ActividadesEcon> EmpresasActivGet(int[] ids);

        /// <summary>
        /// Superseded by EmpresasActivSaveChanges_V2; kept only for existing bindings.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI EmpresasActivSaveChanges(Empresas_ActividadesEcon EmpreAct);

        [OperationContract]
        ModificacionUI_V2 EmpresasActivSaveChanges_V2(Empresas_ActividadesEcon EmpreAct);

        [OperationContract]
        bool EmpresasActivDuplicada(int idActiv);

        [OperationContract]
        int EmpresasActivMaxima();

        [OperationContract]
        IEnumerable<Empresas_ActividadesEcon> EmpresasActivFind(bool todos, string codigo, string descripcion);
    }
}
