/*
 * Declares the WCF operations for RIPS headers (Encabezados), diagnoses, lookup lists for combos,
 * the RIPS report, paired code/id conversions for clients and Bodega records, and
 * consecutive-number checks, all under the shared ILansazoService contract name. Unlike
 * IZS_Prospectos and the other interfaces beside it, this one is not partial, so all of its
 * operations are declared here. Entities such as Rips_Encabezados and VRips_Encabezados travel
 * directly in messages, so changes to them change what clients receive.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// NOTA: Si se cambia el nombre de la interfaz "ILansazoService" ​​en el código o el archivo de configuración tambián se debe actualizar aquí.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_RIPS
    {

        #region GESTIONAR_ENCABEZADOS

        [OperationContract]
        List<Rips_Encabezados> Rips_EncabezadosGet(int[] idEncab);

        [OperationContract]
        int Rips_EncabezadosSaveChange(Rips_Encabezados REnc);

        #endregion

        //Llenado de Combos
        #region COMBOS

        [OperationContract]
        List<EntidadBaseUI> Rips_AreasTiposFillCombos();

        [OperationContract]
        List<EntidadBaseUI> Rips_HoraTiposFillCombos();

        [OperationContract]
        List<EntidadBaseUI> Rips_ServicioClasesFillCombos();

        [OperationContract]
        List<EntidadBaseUI> Rips_DiaTiposFillCombos();

        [OperationContract]
        List<EntidadBaseUI> Rips_TransporteTiposFillCombos();

        #endregion COMBOS

        #region GESTION_REPORTES

        /// <summary>
        /// Dates and id lists travel as plain strings, so their format is a convention between
        /// client and implementation that the contract itself does not check.
        /// </summary>
        [OperationContract]
        List<GetInformeRIPS_Result> Rips_GetInformeRIPS(string fechaIni, string fechaFin, string idEmpresas, string idInventario);

        #endregion GESTION_REPORTES


        #region GESTIONAR_DIAGNOSTICOS_RIPS

        /// <summary>
        /// The count implied by the name is not enforced by the List return type; callers get
        /// whatever the implementation returns.
        /// </summary>
        [OperationContract]
        List<Rips_Diagnosticos> Rips_GetTopFiveDiagnostics(string startStr, int[] idsEx);

        [OperationContract]
        Rips_Diagnosticos Rips_GetDiagnosticsByCod(string cod);

        [OperationContract]
        List<Rips_Diagnosticos> Rips_GetDiagnosticsById(int[] ids);

        [OperationContract]
        int Rips_DiagnosticosSaveChanges(Rips_Diagnosticos rd);

        #endregion


        #region INTERFAZ_DATOS_MAESTROS_RIPS

        /// <summary>
        /// Paired with Rips_GetCodigoInternoByIdCliente: one maps a code string to an int id, the
        /// other maps back.
        /// </summary>
        [OperationContract]
        int Rips_GetIdClienteByCodigoInterno(string codigo);

        [OperationContract]
        string Rips_GetCodigoInternoByIdCliente(int idCliente);

        #endregion

        #region TIPOS_DE_AFILIACION

        [OperationContract]
        List<EntidadBaseUI> Rips_TiposAfiliacionFillCombos();

        [OperationContract]
        int Rips_TiposAfiliacionSaveChanges(Rips_TiposAfiliacion rta);

        [OperationContract]
        int Rips_TiposAfiliacionMaxima();


        #endregion

        #region ORDENAMIENTOS

        [OperationContract]
        bool Rips_EncabezadosOrdenamientoValidarRepetidos(string NumOrdenamiento);

        #endregion

        #region NUEVAS_RELACIONES

        /// <summary>
        /// Paired with Rips_GetIdBodegaByCodigoBodega in the same two-way code/id shape.
        /// </summary>
        [OperationContract]
        string Rips_GetCodigoBodegaByIdBodega(int idBodega);

        [OperationContract]
        int Rips_GetIdBodegaByCodigoBodega(string Abrev);

        #endregion

        #region VRIPS_ENCABEZADOS

        /// <summary>
        /// The C# compiler fills in default parameter values at the call site, so they help only
        /// callers compiled against this interface. The message carries whatever values are passed,
        /// null included.
        /// </summary>
        [OperationContract]
        List<VRips_Encabezados> Rips_GetVRipsEncabezados(int? idencab = null, int[] idsExcluded = null);

        /// <summary>
        /// idEncabMov is nullable, so a caller may send null for it.
        /// </summary>
        [OperationContract]
        bool Rips_SetRipEncabezado(int idRip, int? idEncabMov);

        /// <summary>
        /// The zero defaults follow the same call-site rule. A client with a generated proxy must
        /// pass every argument itself.
        /// </summary>
        [OperationContract]
        List<VRips_Encabezados> Rips_VRipsEncabezadosFind(bool todos, int idPaciente = 0, int idMedico = 0, int idEnfermero = 0, int idElaboro = 0,
            int idSolicitante = 0, int idConductor = 0, int idInventario = 0, int idEncabMov = 0);

        #endregion


        #region VALIDACION_CONSECUTIVO

        [OperationContract]
        bool Rips_EncabezadosConsecutivoValidarRepetidos(string NumConsecutivo);

        #endregion


        #region CONSECUTIVO_NUEVO

        [OperationContract]
        string Rips_ConsecutivoNuevo();

        #endregion


        [OperationContract]
        int Rips_CountByIdEncabMov(int idEncabMov);

    }
}
