/*
 * City operations joined into the merged ILansazoService contract: id lookup, search, save in old
 * and _V2 form, duplicate check, highest code, and combo lists filtered by department id, by
 * country, by id array or unfiltered.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name with the other interfaces, so operation names must
    /// be unique.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Ciudades
    {
        [OperationContract]
        IEnumerable<Ciudades> CiudadesGet(int[] ids);

        /// <summary>
        /// Still published despite Obsolete; only compiled callers get a warning, and
        /// CiudadesSaveChanges_V2 below is the replacement that returns ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI CiudadesSaveChanges(Ciudades ciud);
        [OperationContract]
        ModificacionUI_V2 CiudadesSaveChanges_V2(Ciudades ciud);

        [OperationContract]
        bool CiudadesDuplicado(int ciud);

        [OperationContract]
        int CiudadesMaxima();

        [OperationContract]
        IEnumerable<Ciudades> CiudadesFind( bool todos, string id, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosdep(bool todos, int id);

        [OperationContract]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosByPais(int idPais);

        [OperationContract]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosById(bool disable, int[] IdCiudades);

        [OperationContract]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombos(bool disable);
    }
}
