/*
 * Declares the WCF operations for Contabilizaciones under ILansazoService. They cover headers,
 * their Costos and _Det lines, combo lists, a duplicate check by code, and two calls that take an
 * encabezado id or a string of related ids. Both save calls come in an obsolete form and a _V2
 * form.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;



namespace Lansazo.WcfService
{
    /// <summary>
    /// Servicios donde su accesión incluirá el parámetro Service.svc/restService2/ hostCloud= y el codigo del cliente.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Contabilizaciones
    {
        [OperationContract]
        IEnumerable<EntidadBaseUI> ContabilizacionesFillsCombos();

        /// <summary>
        /// The Obsolete attribute only warns callers at compile time and the operation stays
        /// exposed. Its replacement is ContabilizacionesSaveChanges_V2, which returns
        /// ModificacionUI_V2 instead of EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ContabilizacionesSaveChanges(Contabilizaciones Con);

        [OperationContract]
        ModificacionUI_V2 ContabilizacionesSaveChanges_V2(Contabilizaciones Con);
        [OperationContract]
        bool ContabilizacionesDuplicada(string CodContab);
        [OperationContract]
        IEnumerable<Contabilizaciones> ContabilizacionesGet(int[] ids);
        [OperationContract]
        IEnumerable<Contabilizaciones> ContabilizacionesFind(bool todos, string codigo, string descripcion);
        [OperationContract]
        IEnumerable<EntidadBaseUI> Contabilizaciones_TiposFillsCombos();
        [OperationContract]
        IEnumerable<Contabilizaciones_Costos> ContabilizacionesCostosGet(int[] idCont);
        /// <summary>
        /// Returns a List rather than IEnumerable, and the header id arrives as a string.
        /// </summary>
        [OperationContract]
        List<Contabilizaciones_Det> Contabilizaciones_DetFind(bool todos, string IdContab);
        /// <summary>
        /// Still callable but flagged. ContabilizacionesDetSaveChanges_V2 takes the same argument
        /// and returns ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ContabilizacionesDetSaveChanges(Contabilizaciones_Det ConD);
        [OperationContract]
        ModificacionUI_V2 ContabilizacionesDetSaveChanges_V2(Contabilizaciones_Det ConD);
        /// <summary>
        /// Takes one encabezado id and returns an int.
        /// </summary>
        [OperationContract]
        int contabilizarDoc(int idEncab);
        [OperationContract]
        bool ContabilizarForzarElim(string idEncabContRela);
    }
}
