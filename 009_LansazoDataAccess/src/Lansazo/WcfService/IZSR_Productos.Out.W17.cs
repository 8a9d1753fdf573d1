using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Productos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuposProductosGet?idCliente={idCliente}&fecha={fecha}&idInv={idInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Inventarios_Cupos_NoRef> CuposProductosGet(int idCliente, DateTime fecha, int idInv);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImpuestosSaludablesValoresGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Impuestos_SaludablesValores_NoRef> ImpuestosSaludablesValoresGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductosFind?todos={todos}&agrupacion1={agrupacion1}&agrupacion2={agrupacion2}&nombre={nombre}&codigo={codigo}&EsInclude={EsInclude}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> ProductosFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo, bool EsInclude);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductosImageFind?todos={todos}&agrupacion1={agrupacion1}&agrupacion2={agrupacion2}&nombre={nombre}&codigo={codigo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VInventariosImagen_NoRef> ProductosImageFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductoImagenGet?idInv={idInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VInventariosImagen_NoRef> ProductoImagenGet(int idInv);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Inventarios_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Inventarios_EspecialSaveChanges_CREATE(Inventarios_Especial_NoRef inv);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Inventarios_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Inventarios_EspecialSaveChanges_UPDATE(Inventarios_Especial_NoRef inv);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Inventarios_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Inventarios_EspecialSaveChanges_DELETE(Inventarios_Especial_NoRef inv);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosFormulasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosFormulasSaveChanges_CREATE(Inventarios_Formulas_NoRef invKit);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosFormulasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosFormulasSaveChanges_UPDATE(Inventarios_Formulas_NoRef invKit);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosFormulasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosFormulasSaveChanges_DELETE(Inventarios_Formulas_NoRef invKit);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFormulasFind?todos={todos}&producto={producto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Formulas_NoRef> InventariosFormulasFind(bool todos, string producto);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "serialesFillCombos?idInventario={idInventario}&disable={disable}&EsExist={EsExist}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI3> serialesFillCombos(string idInventario, bool disable, bool EsExist);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "serialesFillCombosById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IEnumerable<CombosUI3> serialesFillCombosById(string[] NumSerial);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductosFillTopFive?startStr={startStr}&invExt={invExt}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_NoRef> ProductosFillTopFive(string startStr, string invExt);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> InventariosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_CREATE(Inventarios_NoRef producto);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_UPDATE(Inventarios_NoRef producto);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_DELETE(Inventarios_NoRef producto);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFillsCombos?disable={disable}&campo={campo}&TiposInv={TiposInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ProductosUI> InventariosFillsCombos(bool disable, string campo, string TiposInv);
    }
}
