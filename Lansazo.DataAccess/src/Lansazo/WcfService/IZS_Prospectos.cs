/*
 * Declares the WCF operations for prospects, their follow-ups (Seguim), the Especial record and
 * four catalogues: Productos, Medios, Estados and Productos_Comp. Every parameter and return value
 * is serialized per call, so the entity types used here are part of the wire contract. The four
 * catalogues follow one pattern: fetch by an id array, save in an obsolete form and a _V2 form,
 * check one id with a Duplicada call, read a maximum, search by code and description, and fill
 * combos.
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
    public partial interface IZS_Prospectos
    {

        /// <summary>
        /// Every interface here shares the contract name ILansazoService, so each operation name
        /// must stay unique across all of these files or the service contract will clash.
        /// </summary>
        [OperationContract]
        ModificacionUI ProspectosSaveChanges(Clientes_Prospectos servicio);

        /// <summary>
        /// Takes exactly the same eleven filter parameters as FechaMaximaSeguimientoPros, so keep
        /// both lists in step when a filter is added or removed. Each result pairs a prospect with
        /// a nullable date. The three nullable parameters may be sent as null.
        /// </summary>
        [OperationContract]
        List<Tuple<Clientes_Prospectos, DateTime?>> ProspectosFind(bool todos, string nombre, string ciudad, List<int> idEstado, string idVendedor
                                            , int? idUsuario, DateTime fechaini, DateTime fechafin, bool EsSinseg, DateTime? fechaIniSeg, DateTime? fechaFinSeg);

        /// <summary>
        /// idUsuario is nullable, so a caller may send null in place of a user id alongside the
        /// requested ids.
        /// </summary>
        [OperationContract]
        IEnumerable<Clientes_Prospectos> ProspectosGet(int[] ids, int? idUsuario);

        /// <summary>
        /// Returns a plain Int32 rather than the ModificacionUI that ProspectosSaveChanges returns,
        /// so callers read the outcome differently for follow-ups.
        /// </summary>
        [OperationContract]
        Int32 Prospectos_seguimSaveChanges(Clientes_Prospectos_Seguim seguim);

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Seguim> ProspectosSeguimGet(int[] ids);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ProspectosFillsCombos(int? idUsuario);

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Seguim> ProspectosSeguimFind(bool todos, string idPros, string idEnc, DateTime fechaini, DateTime fechafin);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ProspectosEstadosFillCombos();

        [OperationContract]
        List<EntidadBaseUI> ProspectosProductosFillCombos();

        [OperationContract]
        List<EntidadBaseUI> ProspectosMediosFillCombos();

        /// <summary>
        /// Reports its outcome only as a Boolean, so a caller learns no detail beyond success or
        /// failure.
        /// </summary>
        [OperationContract]
        Boolean ProspectosDeleteALL(Int32 pros);

        [OperationContract]
        Boolean Prospectos_EspecialSaveChanges(Clientes_Prospectos_Especial pro);

        [OperationContract]
        Clientes_Prospectos_Especial Prospectos_EspecialGet(int idprop);

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Productos> ClientesProspectosProductosGet(int[] ids);

        /// <summary>
        /// ObsoleteAttribute only warns code compiled against this interface. WCF still exposes the
        /// operation, so existing clients keep calling it while new code moves to
        /// ClientesProspectosProductosSaveChanges_V2.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ClientesProspectosProductosSaveChanges(Clientes_Prospectos_Productos ClienteProspectosProducto);

        [OperationContract]
        ModificacionUI_V2 ClientesProspectosProductosSaveChanges_V2(Clientes_Prospectos_Productos ClienteProspectosProductos);

        [OperationContract]
        bool ClientesProspectosProductosDuplicada(int ProsProd);

        /// <summary>
        /// Named Maxima here but Maximo for Medios and Estados. The default WCF action comes from
        /// the method name, so renaming either one changes the wire contract for existing clients.
        /// </summary>
        [OperationContract]
        int ClientesProspectosProductosMaxima();

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Productos> ClientesProspectosProductosFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesProspectosProductosFillsCombos();

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Medios> ClientesProspectosMediosGet(int[] ids);

        /// <summary>
        /// Kept in the contract despite the Obsolete warning, like the products save;
        /// ClientesProspectosMediosSaveChanges_V2 supersedes it.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ClientesProspectosMediosSaveChanges(Clientes_Prospectos_Medios ClienteProspectosMedios);

        [OperationContract]
        ModificacionUI_V2 ClientesProspectosMediosSaveChanges_V2(Clientes_Prospectos_Medios ClienteProspectosMedios);

        [OperationContract]
        bool ClientesProspectosMediosDuplicada(int ProsMed);

        [OperationContract]
        int ClientesProspectosMediosMaximo();

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Medios> ClientesProspectosMediosFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesProspectosMediosFillsCombos();

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Estados> ClientesProspectosEstadosGet(int[] ids);

        /// <summary>
        /// Kept callable by the same rule as the other obsolete saves; the _V2 form follows.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ClientesProspectosEstadosSaveChanges(Clientes_Prospectos_Estados ClienteProspectosEstados);

        [OperationContract]
        ModificacionUI_V2 ClientesProspectosEstadosSaveChanges_V2(Clientes_Prospectos_Estados ClienteProspectosEstados);

        /// <summary>
        /// Uses the singular Estado, unlike the neighbouring Estados operations, and must keep that
        /// exact name for the same action-name reason.
        /// </summary>
        [OperationContract]
        bool ClientesProspectosEstadoDuplicada(int ProsEst);

        [OperationContract]
        int ClientesProspectosEstadosMaximo();

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Estados> ClientesProspectosEstadosFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesProspectosEstadosFillsCombos();

        /// <summary>
        /// The dictionary is serialized as a list of key/value pairs, so the receiving side
        /// rebuilds the map. The filters are the same as ProspectosFind.
        /// </summary>
        [OperationContract]
        Dictionary<int, DateTime?> FechaMaximaSeguimientoPros(bool todos, string nombre, string ciudad, List<int> idEstado, string idVendedor
                                            , int? idUsuario, DateTime fechaini, DateTime fechafin, bool EsSinseg, DateTime? fechaIniSeg, DateTime? fechaFinSeg);

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Productos_Comp> ClientesProspectosProductosCompGet(int[] ids);

        /// <summary>
        /// Still exposed despite the Obsolete warning;
        /// ClientesProspectosProductosCompSaveChanges_V2 supersedes it.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ClientesProspectosProductosCompSaveChanges(Clientes_Prospectos_Productos_Comp ClienteProspectosProductosComp);

        [OperationContract]
        ModificacionUI_V2 ClientesProspectosProductosCompSaveChanges_V2(Clientes_Prospectos_Productos_Comp ClienteProspectosProductosComp);

        [OperationContract]
        bool ClientesProspectosProductosCompDuplicada(int ProsProdComp);

        [OperationContract]
        int ClientesProspectosProductosCompMaxima();

        [OperationContract]
        IEnumerable<Clientes_Prospectos_Productos_Comp> ClientesProspectosProductosCompFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ClientesProspectosProductosCompFillsCombos();


    }
}
