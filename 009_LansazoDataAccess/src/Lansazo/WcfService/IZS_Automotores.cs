using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Transactions;

namespace Lansazo.WcfService
{
        /// <summary>
        /// Shares the ILansazoService contract name; every operation name here must be unique
        /// across all interfaces that use it.
        /// </summary>
        [ServiceContract(Name = "ILansazoService")]
        public partial interface IZS_Automotores
        {

            #region Maquinarias
            [OperationContract]
            IEnumerable<EntidadBaseUI> MarcasFillsCombos();

            /// <summary>
            /// Returns ModificacionUI, while the V2 replacement returns ModificacionUI_V2; old
            /// clients depend on the first shape.
            /// </summary>
            [OperationContract]
            [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
            ModificacionUI AutomotoresSaveChanges(Reparacion_Automotores Automotor);

            [OperationContract]
            ModificacionUI_V2 AutomotoresSaveChanges_V2(Reparacion_Automotores Automotor);

            [OperationContract]
            bool AutomotorDuplicada(String IdAutomotor);

            [OperationContract]
            IEnumerable<Reparacion_Automotores> AutomotoresFind(bool todos, string Placa, string Chasis, string Motor, string CodInventario);
            
            [OperationContract]
            IEnumerable<Reparacion_Automotores> AutomotoresGet(string[] ids);

            [OperationContract]
            IEnumerable<CombosUI2> AutomotoresFillsCombos();

            [OperationContract]
            IEnumerable<Reparacion_Marcas> ReparacionMarcasGet(int[] ids);

            /// <summary>
            /// The Maxima operations return an int, so callers get a plain number back with no
            /// extra wrapping.
            /// </summary>
            [OperationContract]
            int ReparacionMarcasMaxima();

            [OperationContract]
            [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
            EntidadBaseUI ReparacionMarcasSaveChanges(Reparacion_Marcas marca);

            [OperationContract]
            ModificacionUI_V2 ReparacionMarcasSaveChanges_V2(Reparacion_Marcas marca);

            [OperationContract]
            bool ReparacionMarcasDuplicada(int IdMarca);

            [OperationContract]
            IEnumerable<EntidadBaseUI> ReparacionTiposFillsCombos();

            [OperationContract]
            IEnumerable<EntidadBaseUI> ReparacionClasifFillsCombos();

            [OperationContract]
            IEnumerable<Reparacion_Marcas> ReparacionMarcasFind(bool todos, string codigo, string descripcion);

            [OperationContract]
            IEnumerable<CombosUI> AutomotoresAgrupFillsCombos();

            [OperationContract]
            IEnumerable<Reparacion_Automotores_Mant_Tipos> MantenimientosTiposGet(int[] ids);

            #endregion Maquinarias
        }
   
}
