using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_InventariosAgrup2
    {
        [OperationContract]
        IEnumerable<Inventarios_Agrup2> InventariosAgrup2Get(int[] ids);

        /// <summary>
        /// Kept for older clients; new code uses InventariosAgrup2SaveChanges_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI InventariosAgrup2SaveChanges(Inventarios_Agrup2 InvenAgr2);

        [OperationContract]
        ModificacionUI_V2 InventariosAgrup2SaveChanges_V2(Inventarios_Agrup2 InvenAgr2);

        [OperationContract]
        bool InventariosAgrup2Duplicada(int InvenAgr2);

        /// <summary>
        /// The id is passed as a string, like the code and description filters.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios_Agrup2> InventariosAgrup2Find(bool todos, string id, string codigo, string descripcion);

        /// <summary>
        /// Highest id in use, read before creating a new group.
        /// </summary>
        [OperationContract]
        int InventariosAgrup2Maxima();
    }
}
