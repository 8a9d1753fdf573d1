using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_InventariosAgrup1
    {
        [OperationContract]
        IEnumerable<Inventarios_Agrup1> InventariosAgrup1Get(int[] ids);

        /// <summary>
        /// Kept for older clients; new code uses InventariosAgrup1SaveChanges_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI InventariosAgrup1SaveChanges(Inventarios_Agrup1 InvenAgr1);

        [OperationContract]
        ModificacionUI_V2 InventariosAgrup1SaveChanges_V2(Inventarios_Agrup1 InvenAgr1);

        [OperationContract]
        bool InventariosAgrup1Duplicada(int InvenAgr1);

        /// <summary>
        /// The id is passed as a string, like the code and description filters.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios_Agrup1> InventariosAgrup1Find(bool todos, string id, string codigo, string descripcion);

        /// <summary>
        /// Highest id in use, read before creating a new group.
        /// </summary>
        [OperationContract]
        int InventariosAgrup1Maxima();
    }
}
