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
            /// Unlike the other Obsolete saves here, it returns ModificacionUI rather than
            /// EntidadBaseUI; its _V2 returns ModificacionUI_V2 like the rest.
            /// </summary>
            [OperationContract]
            [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
            ModificacionUI AutomotoresSaveChanges(Reparacion_Automotores Automotor);

            [OperationContract]
            ModificacionUI_V2 AutomotoresSaveChanges_V2(Reparacion_Automotores Automotor);

            /// <summary>
            /// Takes the automotor id as a string, where the other Duplicada checks in this
            /// interface take int.
            /// </summary>
            [OperationContract]
            bool AutomotorDuplicada(String IdAutomotor);

            [OperationContract]
            IEnumerable<Reparacion_Automotores> AutomotoresFind(bool todos, string Placa, string Chasis, string Motor, string CodInventario);
            
            /// <summary>
            /// Takes a string array of automotor ids, in line with the string key that
            /// MantenimientosGet and EncabezadosMov_CantidadFinMaxima take.
            /// </summary>
            [OperationContract]
            IEnumerable<Reparacion_Automotores> AutomotoresGet(string[] ids);

            [OperationContract]
            IEnumerable<CombosUI2> AutomotoresFillsCombos();

            [OperationContract]
            IEnumerable<Reparacion_Marcas> ReparacionMarcasGet(int[] ids);

            /// <summary>
            /// Takes no input and returns an int; marca keys elsewhere in this interface are int as
            /// well.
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

            [OperationContract]
            [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
            EntidadBaseUI MantenimientosTiposSaveChanges(Reparacion_Automotores_Mant_Tipos TipoMant);

            [OperationContract]
            ModificacionUI_V2 MantenimientosTiposSaveChanges_V2(Reparacion_Automotores_Mant_Tipos TipoMant);

            [OperationContract]
            bool MantenimientosTiposDuplicada(int TipoMant);

            [OperationContract]
            IEnumerable<Reparacion_Automotores_Mant_Tipos> MantenimientosTiposFind(bool todos, string codigo, string descripcion);

            [OperationContract]
            int MantenimientosTiposMaxima();

            [OperationContract]
            IEnumerable<EntidadBaseUI> MantenimientosTiposFillsCombos();

            [OperationContract]
            IEnumerable<Reparacion_Automotores_Agrup> AutomotoresAgrupGet(int[] ids);

            [OperationContract]
            [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
            EntidadBaseUI AutomotoresAgrupSaveChanges(Reparacion_Automotores_Agrup Agrup);

            [OperationContract]
            ModificacionUI_V2 AutomotoresAgrupSaveChanges_V2(Reparacion_Automotores_Agrup Agrup);

            [OperationContract]
            bool AutomotoresAgrupDuplicada(int Agrup);

            [OperationContract]
            IEnumerable<Reparacion_Automotores_Agrup> AutomotoresAgrupFind(bool todos, string id, string codigo, string descripcion);

            [OperationContract]
            int AutomotoresAgrupMaxima();

            [OperationContract]
            IEnumerable<Reparacion_Automotores_Mantenimientos> MantenimientosGet(string idAuto);

            /// <summary>
            /// Has no _V2 or Obsolete counterpart, so it is the only save for
            /// Reparacion_Automotores_Mantenimientos in this interface.
            /// </summary>
            [OperationContract]
            EntidadBaseUI MantenimientosSaveChanges(Reparacion_Automotores_Mantenimientos mant);

            /// <summary>
            /// Takes a whole Encabezados object rather than an id and reports its outcome only as a
            /// bool.
            /// </summary>
            [OperationContract]
            bool GenerarTiempoMaquina(Encabezados enc);

            [OperationContract]
            IEnumerable<Reparacion_Automotores_Mantenimientos_Registros> MantenimientosRegFind(bool todos, string IdAutomotor, string IdTipoMant);

            [OperationContract]
            [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
            EntidadBaseUI MantenimientosRegSaveChanges(Reparacion_Automotores_Mantenimientos_Registros mantReg);

            [OperationContract]
            ModificacionUI_V2 MantenimientosRegSaveChanges_V2(Reparacion_Automotores_Mantenimientos_Registros mantReg);

            /// <summary>
            /// Takes ValorMant, the usuario and the automotor id and returns an int; the automotor
            /// key is again a string.
            /// </summary>
            [OperationContract]
            int GenerarAlertaMantenimientos(int ValorMant, int usuario, string IdAutomotor);

            [OperationContract]
            IEnumerable<Reparacion_Automotores_Mantenimientos> MantenimientosGetById(int IdTipoMant);

            [OperationContract]
            decimal EncabezadosMov_CantidadFinMaxima(string IdAuto);

            /// <summary>
            /// Takes an encabezado id and returns an int, whereas ValidateLastRegMantenimiento
            /// returns a bool.
            /// </summary>
            [OperationContract]
            int ValidateLastRegMaquinaria(int IdEncab);

            /// <summary>
            /// Needs the automotor, the MantenimientosTipos key, a date and Idreg together. Here
            /// fecha is a real DateTime, unlike the string dates in IZS_ActivosFijos.
            /// </summary>
            [OperationContract]
            bool ValidateLastRegMantenimiento(string IdAuto, int TipoMant, DateTime fecha, int Idreg);

            #endregion Maquinarias
        }
   
}
