using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Productos
    {
        /// <summary>
        /// Returns the older ModificacionUI; new callers use ProductosSaveChanges_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        ModificacionUI ProductosSaveChanges(Inventarios producto);

        [OperationContract]
        ModificacionUI_V2 ProductosSaveChanges_V2(Inventarios producto);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI InventariosFormulasSaveChanges(Inventarios_Formulas invKit);

        [OperationContract]
        ModificacionUI_V2 InventariosFormulasSaveChanges_V2(Inventarios_Formulas invKit);

        /// <summary>
        /// EsExist is a flag that further filters which serials are returned.
        /// </summary>
        [OperationContract]
        IEnumerable<CombosUI3> serialesFillCombos(int[] idInventario, bool disable, bool EsExist);

        [OperationContract]
        IEnumerable<CombosUI3> serialesFillCombosById(string[] NumSerial);

        [Obsolete("Se debe usar la version V2, es el mismo nombre con el sufijo _v2")]
        [OperationContract]
        EntidadBaseUI InventariosDctosSaveChanges(Inventarios_Dctos_PorCantidades invDcto);

        [OperationContract]
        ModificacionUI_V2 InventariosDctosSaveChanges_V2(Inventarios_Dctos_PorCantidades encMov);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesInventariosCuposSaveChanges(Clientes_Inventarios_Cupos cliCup);

        [OperationContract]
        ModificacionUI_V2 ClientesInventariosCuposSaveChanges_V2(Clientes_Inventarios_Cupos cliCup);

        /// <summary>
        /// Takes a product id, a quantity and a value, all three decimal except the id, and returns
        /// a decimal.
        /// </summary>
        [OperationContract]
        decimal GetDctoProducto(int IdInventario, decimal cantidad, decimal valor);

        /// <summary>
        /// Returns a plain string array, so callers depend on the position of each value.
        /// </summary>
        [OperationContract]
        string[] InventarioDetalladoGet(int idInventario, string idCliente);
    }
}
