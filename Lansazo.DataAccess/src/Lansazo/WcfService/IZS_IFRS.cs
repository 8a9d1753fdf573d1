/*
 * Declares the IFRS slice of the shared ILansazoService contract for two record kinds. Riesgos
 * have find, save, maximum, duplicate-check, get-by-ids and combo operations, and intervalos have
 * find, save and get-by-ids. Saves return an EntidadBaseUI, and reads return IEnumerable sequences
 * that are enumerated in full when the reply is serialized.
 */
namespace Lansazo.WcfService
{
    /// <summary>
    /// Unlike IZS_Generales, IZS_GestionBaseDeDatos and IZS_HistoriaClinica, this interface is not
    /// partial, so every member of IZS_IFRS must be declared in this one declaration.
    /// </summary>
    [System.ServiceModel.ServiceContract(Name = "ILansazoService")]
    public interface IZS_IFRS
    {

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.IFRS_Riesgos_Deterioro> IFRSRiesgosFind(bool todos, string codigo, string descripcion);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI IFRSRiesgosSaveChanges(Lansazo.DataAccess.IFRS_Riesgos_Deterioro riesgo);

        [System.ServiceModel.OperationContract]
        int IFRSRiesgosMaxima();

        [System.ServiceModel.OperationContract]
        bool IFRSRiesgosDuplicada(int ries);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.IFRS_Riesgos_Deterioro> IFRSRiesgosGet(int[] ids);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.EntidadBaseUI> IFRSRiesgosFillsCombos();

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.IFRS_Intervalos_Deterioro> IFRSIntervalosFind(bool todos, string riesgo);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI IFRSIntervalosSaveChanges(Lansazo.DataAccess.IFRS_Intervalos_Deterioro det);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.IFRS_Intervalos_Deterioro> IFRSIntervalosGet(int[] ids);
    }
}
