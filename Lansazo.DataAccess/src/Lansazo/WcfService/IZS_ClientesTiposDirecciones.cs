/*
 * Address-type operations in the merged ILansazoService contract: id lookup, save in Obsolete and
 * _V2 form, highest code, duplicate check and a filtered search. Unlike the zone and city
 * interfaces it has no combo-list operation.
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
    /// Shares the ILansazoService contract name, so its operation names must be unique across all
    /// interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_ClientesTiposDirecciones
    {
        [OperationContract]
        IEnumerable<Clientes_TiposDireccion> ClientesTiposDireccionesGet(int[] ids);

        /// <summary>
        /// Kept on the wire for older clients; ClientesTiposDireccionesSaveChanges_V2 takes the
        /// same argument but returns ModificacionUI_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI ClientesTiposDireccionesSaveChanges(Clientes_TiposDireccion TipoDireccion);
        [OperationContract]
        ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_V2(Clientes_TiposDireccion TipoDireccion);

        [OperationContract]
        int ClientesTiposDireccionesMaxima();

        [OperationContract]
        bool ClientesTiposDireccionesDuplicada(int IdTipDir);

        [OperationContract]
        IEnumerable<Clientes_TiposDireccion> ClientesTiposDireccionesFind(bool todos,
            string codigo, string descripcion);
    }
}
