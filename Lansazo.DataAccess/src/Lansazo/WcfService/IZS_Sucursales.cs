using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// NOTA: Si se cambia el nombre de la interfaz "ILansazoService" ​​en el código o el archivo de configuración tambián se debe actualizar aquí.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Sucursales
    {
        [OperationContract]
        IEnumerable<Sucursales> SucursalesGet(int[] ids);

        /// <summary>
        /// Obsolete but still exposed, so existing clients calling this name keep working; new code
        /// uses the _V2 operation.
        /// </summary>
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI SucursalesSaveChanges(Sucursales Sucursal);

        [OperationContract]
        ModificacionUI_V2 SucursalesSaveChanges_V2(Sucursales Sucursal);

        [OperationContract]
        Boolean SucursalesDuplicada(int IdSucur);

        [OperationContract]
        IEnumerable<Sucursales> SucursalesFind(bool todos, string id, string descripcion);

        [OperationContract]
        Int32 SucursalesMaximo();
    }
}
