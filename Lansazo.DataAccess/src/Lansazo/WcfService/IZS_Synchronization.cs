/*
 * Declares the WCF operations for synchronization: servers (SyncServidor), sync states
 * (SyncEstado), tables (SyncTablas), parameters (SyncParametros) and server ranges
 * (SyncServidoresRangos), plus a connection test, a connection-string builder and a log download.
 * Most groups follow one shape: Get, GetAll, SaveChanges returning EntidadBaseUI, Find, a
 * Duplicado check on one id, a Maximo read and combo fills. They share the ILansazoService
 * contract name with the other slices.
 */
using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// NOTA: Si se cambia el nombre de la interfaz "ILansazoService" ​​en el código o el archivo de configuración tambián se debe actualizar aquí.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Synchronization
    {

        [OperationContract]
        IEnumerable<SyncServidor> SyncServidorGet(int[] ids);

        [OperationContract]
        IEnumerable<SyncServidor> SyncServidorGetAll();

        [OperationContract]
        EntidadBaseUI SyncServidorSaveChanges(SyncServidor Servidor);

        [OperationContract]
        IEnumerable<SyncServidor> SyncServidorFind(bool todos, string IdServidor, string Servidor_Nombre);

        [OperationContract]
        Boolean SyncServidorDuplicado(int IdServ);

        [OperationContract]
        Int32 SyncServidorMaximo();

        [OperationContract]
        IEnumerable<EntidadBaseUI> SyncServidorPrincipalFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> SyncServidorDatabasesFillsCombos(int IdServ);

        /// <summary>
        /// Returns a single EntidadBaseUI rather than a list, unlike the other FillsCombos
        /// operations here.
        /// </summary>
        [OperationContract]
        EntidadBaseUI PuedeSyncServidorFillsCombos(int IdServ);


        /// <summary>
        /// Esta funciòn prueba la conexiòn con el servidor
        /// </summary>
        /// <param name="idRemoteServer">El id del servidor al que se desea logearse {0 si es interno}</param>
        /// <param name="esInterno">Indica si es el servidor interno, en cuyo caso la conexiòn no tendrà que fundamentarse en un objeto SyncServidor previamente existente</param>
        /// <param name="txtDatabase">La base de datos para determinar si esta disponible, puede enviársele vacío para omitir esta verificaciòn</param>
        [OperationContract]
        EntidadBaseUI TestConnection(int idRemoteServer, bool esInterno, ref string txtDatabase);

        [OperationContract]
        string GetConnectionString(bool uoAType, string uttxtURL, string uctxtDatabase, string uttxtUname, string uctxtPass);

        #region SYNCESTADO
        /// <summary>
        /// Takes a single int, whereas SyncServidorGet and SyncServidoresRangosGet take int arrays,
        /// yet it still returns a sequence.
        /// </summary>
        [OperationContract]
        IEnumerable<SyncEstado> SyncEstadoGet(int id);

        [OperationContract]
        IEnumerable<SyncEstado> SyncEstadoGetAll();

        [OperationContract]
        EntidadBaseUI SyncEstadoSaveChanges(SyncEstado Estado);

        [OperationContract]
        IEnumerable<SyncEstado> SyncEstadoFind(bool todos, string IdSync, string TablaNombre);

        [OperationContract]
        Boolean SyncEstadoDuplicado(int IdEst);

        [OperationContract]
        Int32 SyncEstadoMaximo();

        [OperationContract]
        IEnumerable<EntidadBaseUI> SyncEstadoFillsCombos();

        #endregion

        #region SYNCTABLAS

        [OperationContract]
        EntidadBaseUI SyncServidorTablesFills(int IdServPrinc);

        [OperationContract]
        IEnumerable<SyncTablas> SyncTablasGetAll();

        [OperationContract]
        EntidadBaseUI SyncTablasSaveChanges(SyncTablas Tabla);

        [OperationContract]
        IEnumerable<SyncTablas> SyncTablasFind(bool todos, string Id, string Nombre);

        [OperationContract]
        Boolean SyncTablaDuplicado(int IdTab);

        [OperationContract]
        Int32 SyncTablaMaximo();

        [OperationContract]
        IEnumerable<EntidadBaseUI> SyncTablasFillsCombos(bool esRango);

        #endregion

        #region SYNCPARAMETROS

        /// <summary>
        /// codigo is a string here but an int in SyncParametrosFindOrDefault, so callers convert
        /// between the two forms.
        /// </summary>
        [OperationContract]
        List<SyncParametros> SyncParametrosFind(bool todos, string codigo, bool esActivo);

        /// <summary>
        /// Saves a whole list and returns only a Boolean. SynParametrosSaveIndividualChange saves
        /// one item and returns an EntidadBaseUI.
        /// </summary>
        [OperationContract]
        Boolean SyncParametrosSaveChanges(List<SyncParametros> par);

        [OperationContract]
        string SyncParametrosFindOrDefault(int codigo, string defaultValue);
        #endregion

        #region SYNCSERVIDORESRANGOS
        [OperationContract]
        IEnumerable<SyncServidoresRangos> SyncServidoresRangosGet(int[] ids);

        [OperationContract]
        IEnumerable<SyncServidoresRangos> SyncServidoresRangosGetAll();

        [OperationContract]
        List<SyncServidoresRangos> SyncServidoresRangosFind(bool todos, string IdServidor, string IdTabla);

        [OperationContract]
        EntidadBaseUI SyncServidoresRangosSaveChanges(SyncServidoresRangos ServidoresRangos);

        [OperationContract]
        Int32 SyncServidoresRangosMaximo();

        [OperationContract]
        Boolean SyncServidoresRangosDuplicado(int IdServRang);

        /// <summary>
        /// Takes three ints in the order server, table, range; swapping them still compiles,
        /// because all three are the same type.
        /// </summary>
        [OperationContract]
        Boolean SyncServidoresRangosActivo(int IdServ, int IdTabla, int idRango);

        #endregion

        [OperationContract]
        EntidadBaseUI SynParametrosSaveIndividualChange(SyncParametros par);


        /// <summary>
        /// Spelled SyncEstadosMaximo, distinct from SyncEstadoMaximo above. Both are separate
        /// operations, so call the exact name intended.
        /// </summary>
        [OperationContract]
        int SyncEstadosMaximo();

        /// <summary>
        /// The whole log comes back in one reply, so its size is bounded by the binding's maximum
        /// received message size.
        /// </summary>
        [OperationContract]
        byte[] OpenFileSyncLog();

    }
}
