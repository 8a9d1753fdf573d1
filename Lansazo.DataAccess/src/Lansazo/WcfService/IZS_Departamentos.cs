/*
 * Declares the WCF operations for Departamentos under ILansazoService. They cover reads by ids, a
 * combo list, a save in obsolete and _V2 forms, a duplicate check and a maximum code lookup, and a
 * search filtered by code, description and country id.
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
    public interface IZS_Departamentos
    {

        [OperationContract]
        IEnumerable<Departamentos> DepartamentosGet(int[] ids);

        [OperationContract]
        IEnumerable<EntidadBaseUI> DepartamentoFillsCombos();

        /// <summary>
        /// Only warns at compile time. DepartamentosSaveChanges_V2 takes the same Departamentos and
        /// returns ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI DepartamentosSaveChanges(Departamentos Deps);
        [OperationContract]
        ModificacionUI_V2 DepartamentosSaveChanges_V2(Departamentos Deps);

        /// <summary>
        /// The duplicate check takes an int code.
        /// </summary>
        [OperationContract]
        bool DepartamentosDuplicado(int CodDept);

        [OperationContract]
        int DepartamentosMaximo();

        /// <summary>
        /// Code and country arrive as ints, so the caller has no null value to send for "no
        /// filter".
        /// </summary>
        [OperationContract]
        List<Departamentos> DepartamentosFind(bool todos,int codigo, string descipcion, int pais);
    }
}
