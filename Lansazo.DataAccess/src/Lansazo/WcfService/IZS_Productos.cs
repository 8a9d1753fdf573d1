/*
 * Declares the WCF operations for products and inventory. They cover lookups, searches and image
 * searches, and combo fills filtered by inventory type, ids or a text field. Other operations
 * handle special-item data, formulas, serial numbers, quantity discounts, client quotas per
 * product, units, and healthy-tax types and values. Several saves appear twice: an Obsolete
 * version returning EntidadBaseUI or ModificacionUI, and a _V2 version returning
 * ModificacionUI_V2. Combo filling by type is also offered as an asynchronous Begin/End pair.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract; every operation name below must be unique
    /// across all of its partial interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Productos
    {
        [OperationContract]
        IEnumerable<Inventarios> InventariosGet(int[] ids);

        /// <summary>
        /// Obsolete only warns C# callers at compile time, and the operation remains callable over
        /// WCF. It returns ModificacionUI, while its _V2 replacement returns ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        ModificacionUI ProductosSaveChanges(Inventarios producto);

        [OperationContract]
        ModificacionUI_V2 ProductosSaveChanges_V2(Inventarios producto);

        [OperationContract]
        IEnumerable<ProductosUI> InventariosFillsCombos(bool disable, string campo, int[] TiposInv);

        [OperationContract]
        IEnumerable<ProductosUI> InventariosFillsCombosById(int[] idInventario, bool disable, string campo);

        [OperationContract]
        IEnumerable<Inventarios> ProductosFind(bool todos, string agrupacion1,string agrupacion2, string nombre, string codigo, bool EsInclude);
        
        [OperationContract]
        IEnumerable<VInventariosImagen> ProductosImageFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo);

        [OperationContract]
        IEnumerable<VInventariosImagen> ProductoImagenGet(int idInv);

        [OperationContract]
        bool Inventarios_EspecialSaveChanges(Inventarios_Especial inv);

        [OperationContract]
        Inventarios_Especial Inventarios_EspecialGet(int idinv);

        /// <summary>
        /// The esOcul default of false applies only to C# callers compiled against this interface;
        /// WCF sends whatever value the caller supplies.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> ProductosFillsCombos(bool esOcul = false);

        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosFillsCombosBaseUI(int[] TiposInv, bool esOcul = false);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI InventariosFormulasSaveChanges(Inventarios_Formulas invKit);

        [OperationContract]
        ModificacionUI_V2 InventariosFormulasSaveChanges_V2(Inventarios_Formulas invKit);


        [OperationContract]
        IEnumerable<Inventarios_Formulas> InventariosFormulasFind(bool todos, string producto);

        /// <summary>
        /// Both flags are bool, so swapping disable and EsExist compiles unnoticed.
        /// </summary>
        [OperationContract]
        IEnumerable<CombosUI3> serialesFillCombos(int[] idInventario, bool disable, bool EsExist);

        [OperationContract]
        IEnumerable<CombosUI3> serialesFillCombosById(string[] NumSerial);

        [OperationContract]
        double InventarioSeriales(int IdEncMov, int IdInven);

        /// <summary>
        /// params lets C# callers list type ids as separate arguments, but on the wire the value is
        /// a plain int array. includeDisabledItems has to come first because a params parameter
        /// must be last.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosFillCombosByIdTipo(bool includeDisabledItems, params int[] idTipoInv);

        [OperationContract]
        List<Inventarios> ProductosFillTopFive(string startStr, int[] invExt);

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
        /// The date range is passed as two strings rather than DateTime values, unlike
        /// CuposProductosGet below.
        /// </summary>
        [OperationContract]
        bool CrearCuposProductos(int idCliente, string fechaIni, string fechaFin, decimal cantidad);

        /// <summary>
        /// With AsyncPattern set, WCF treats this Begin method and the End method below as one
        /// operation named InventariosFillsCombos_Async. That operation takes the three leading
        /// parameters and returns the End method's result, while the callback and state stay local
        /// to the caller.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginInventariosFillsCombos_Async(bool disable, string campo, int[] TiposInv, AsyncCallback callback, Object asyncStatus);

        /// <summary>
        /// The End half has to keep this exact name, take only the IAsyncResult and carry no
        /// OperationContract attribute, or WCF cannot pair it with the Begin method.
        /// </summary>
        IEnumerable<ProductosUI> EndInventariosFillsCombos_Async(IAsyncResult result);

        [OperationContract]
        IEnumerable<Inventarios_Dctos_PorCantidades> InventariosDctosGet(int idInventario);

        [OperationContract]
        IEnumerable<ProductosUnidadesUI> InventariosUnidadesFillCombos();

        [OperationContract]
        IEnumerable<Clientes_Inventarios_Cupos> CuposProductosGet(int idCliente, DateTime Fecha, int idInv);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ImpuestosSaludablesTiposFillsCombos();

        [OperationContract]
        IEnumerable<Impuestos_SaludablesValores> ImpuestosSaludablesValoresGet();



    }
}
