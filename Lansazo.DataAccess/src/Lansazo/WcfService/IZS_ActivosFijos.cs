/*
 * Declares the operations for Inventarios_ActivosFijos records, their projections and their links
 * to accounting movements, under the shared ILansazoService contract name. The interface only
 * fixes signatures and holds no state. ActivosFijosSaveChanges comes in an Obsolete form and a _V2
 * form, so older and newer clients can both save.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Several interfaces share the contract name ILansazoService, so their operation names must
    /// stay unique across all of them or the merged contract clashes.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_ActivosFijos
    {
        /// <summary>
        /// Obsolete only warns C# code compiled against this interface. The operation stays in the
        /// contract and keeps serving clients, while the message points to
        /// ActivosFijosSaveChanges_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ActivosFijosSaveChanges(Inventarios_ActivosFijos activoFijo);

        [OperationContract]
        ModificacionUI_V2 ActivosFijosSaveChanges_V2(Inventarios_ActivosFijos activoFijo);

        [OperationContract]
        IEnumerable<ActivosAgrupacionesUI> ActivosFijosAgrupFillCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> ActivosFijosFillCombos();

        [OperationContract]
        Inventarios_ActivosFijos ActivosFijosGet(int idinv);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ActivosFijosMetodosFillCombos();

        [OperationContract]
        IEnumerable<VActivosFijos> ActivosFijosFind(bool todos, string codigo, string descripcion, string contabilidad);

        /// <summary>
        /// UnidProducidas is the only nullable value, so a caller may send it without a value; the
        /// other numeric arguments must always be given.
        /// </summary>
        [OperationContract]
        bool GenerarDepreciacion(int facTiempo, int Idtipo, int idActivo, int idSecuencia, decimal ValorCuota, decimal? UnidProducidas, bool esRecal,decimal Valorizacion);

        [OperationContract]
        IEnumerable<Inventarios_ActivosFijos_Proyeccion> ActivosProyeccionesGet(int idAct, int idTipo);

        [OperationContract]
        int GetActivosFijosContable(int idInventario);

        [OperationContract]
        IEnumerable<VActivos_FijosContables> VActivosFijosContablesGet(int idInventario);

        [OperationContract]
        int ActivosContabSaveChanges(Inventarios_ActivosFijos_MovContable ActContab);

        [OperationContract]
        bool ActivosMatchManual(int idProy, int idContab);

        /// <summary>
        /// Takes both ids as strings, unlike ActivosMatchManual, which takes int ids.
        /// </summary>
        [OperationContract]
        bool ActivosMatchDeleteAll(string idProy, string idContab);

        /// <summary>
        /// Fecha arrives as a string rather than a DateTime, so its format is for the
        /// implementation to parse.
        /// </summary>
        [OperationContract]
        List<GetProyeccionesActivosPend_Result> GetProyeccionesActivosPend(string IdActivos, string Fecha);

        [OperationContract]
        Boolean ActivosFijosMatchPendientes(List<ProyeccionesPendientesUI> Proy, int IdEncab, int IdCliente);

        [OperationContract]
        List<int> ActivosFijosMatchPendientesByAgrup(List<List<ProyeccionesPendientesUI>> encContList, Encabezados enc);

        /// <summary>
        /// idActivo is nullable, so a call may leave it unset; fecha is again a string.
        /// </summary>
        [OperationContract]
        List<Lansazo.DataAccess.GetActivosFijosAgrup_Result> GetActivosFijosAgrupados(string fecha, int? idActivo, string cuentas, bool esAgrup);

        [OperationContract]
        List<GetActivosFijosDet_Result> GetActivosFijosDet(string fecha, int? idActivo, string cuentas, bool esAgrup);

        [OperationContract]
        bool ActivosContabDelete(VActivos_FijosContables contab);
    }
}
