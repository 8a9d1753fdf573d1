/*
 * Declares the company and billing-resolution operations of the single WCF contract named
 * ILansazoService. Its operations cover lookups by id arrays, searches, combo-box fillers, save
 * calls and parameter queries. Two of its interfaces declare operations, and one declares no
 * members. A method is exposed as a service operation only because it has the OperationContract
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Every contract here shares the name "ILansazoService", so WCF exposes them under one
    /// contract name; operation names must stay unique across all the interfaces that carry it.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Empresas
    {
        [OperationContract]
        IEnumerable<Empresas> EmpresasGet(int[] ids);

        /// <summary>
        /// Obsolete only raises a compile-time warning for C# code that calls this member through
        /// the interface. The operation is still published, so existing clients keep working until
        /// it is removed.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        EntidadBaseUI EmpresasSaveChanges(Empresas empresa);

        [OperationContract]
        ModificacionUI_V2 EmpresasSaveChanges_V2(Empresas empresa);

        [OperationContract]
        IEnumerable<CombosUI> ActividadesFillsCombos();

        [OperationContract]
        IEnumerable<CombosUI> ActividadesFillsCombosById(int[] idActiv, bool disable);

        [OperationContract]
        bool EmpresaDuplicada(int idEmpresad);

        [OperationContract]
        string EmpresaRepresentanteContador(int IdEmpresas);

        [OperationContract]
        IEnumerable<Empresas> EmpresasFind(bool todos, string nit, string descripcion);

        [OperationContract]
        int EmpresasMaxima();

        /// <summary>
        /// The default esOcul = false applies only to C# callers that use this interface type. WCF
        /// metadata does not carry parameter defaults, so generated proxies must pass the flag
        /// explicitly.
        /// </summary>
        [OperationContract]
        IEnumerable<EmpresasUI> EmpresasFillsCombos(bool esOcul = false);

        [OperationContract]
        IEnumerable<EmpresasUI> EmpresasFillsCombosById(int idEmpresa);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ActividadesUpdate(string idActividad);

        [OperationContract]
        void PermisosAlertasCalendarios(int[] permiso, int[] empresa);

        [OperationContract]
        IEnumerable<EntidadBaseUI> EmpresaCondEspFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> EmpresasFactElectProve();

        /// <summary>
        /// The default for idTipoResol is the string "0", not null. As with the other defaults, it
        /// only helps C# callers of the interface, and a proxy client must send the value itself.
        /// </summary>
        [OperationContract]
        IEnumerable<CombosUI> EmpresasFactElectEnvio(int idProveedor, string idTipoResol = "0");

        [OperationContract]
        IEnumerable<FacturacionElectronica_TipoEnvio> FacturacionElectronica_TipoEnvioFind(bool todos, string idTipoEnvio);

        [OperationContract]
        IEnumerable<Empresas_FeEspeciales> Empresas_FeEspecialGet(int id);

        [OperationContract]
        bool Empresas_EspecialSaveChanges(Empresas_FeEspeciales espEmp);

        [OperationContract]
        List<Parametros_Recursos> parametrosRecursos(int id);

        [OperationContract]
        List<int?> TerceroByEmpresa();

        [OperationContract]
        IEnumerable<EntidadBaseUI> TipoRegimenFillsCombos();

        [OperationContract]
        IEnumerable<CombosUI4> ResponsabilidadFiscalFillsCombos();

        [OperationContract]
        IEnumerable<CombosUI4> TipoTributoFillsCombos();

    }

    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_EmpresasActividades
    {
    }

    /// <summary>
    /// Unlike the other contract interfaces, this one is not partial, so all of its operations must
    /// be declared in this single block.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_EmpresasResolucionFacturacion
    {
        [OperationContract]
        bool EmpresaResolucionDeleteALL(int idResolFac, int? idEmpresa);

        [OperationContract]
        int EmpresasResolucionSaveChanges(Empresas_ResolucionesFacturacion emp);
        [OperationContract]
        bool UsuariosResolUpdate(int idResol, string usuarios, bool esDeleteRol);

        [OperationContract]
        IEnumerable<EntidadBaseUI> UsuariosResolSelect(int idResol);

        [OperationContract]
        List<Empresas_ResolucionesFacturacion> EmpresasResolucionGet(int idEmpresa);

        [OperationContract]
        Empresas_ResolucionesFacturacion EmpresasResolucionValidarExistencia(int IdDoc, int IdEmp);
    }
}
