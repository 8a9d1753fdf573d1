using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Linq.Expressions;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_Servicios
    {
        [OperationContract]
        IEnumerable<Inventarios> ServiciosGet(int[] ids);

        /// <summary>
        /// Obsolete but still exposed, so existing clients calling this name keep working.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        ModificacionUI ServiciosSaveChanges(Inventarios servicio);

        [OperationContract]
        ModificacionUI_V2 ServiciosSaveChanges_V2(Inventarios servicio);

        /// <summary>
        /// tipoident is a plain int, so every call must supply a value for it, unlike the optional
        /// string filters.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios> ServiciosFind(bool todos, string codigo, string descripcion, string contabilidad, int tipoident);
    }
}
