/*
 * Declares the Paises operations as WCF calls: a Get by id array, a Duplicado check, an int
 * Maxima, an Obsolete save beside a _V2 save, a Find with six string filters and a fill-combos
 * list.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
	/// <summary>
	/// This contract shares the ILansazoService name, so its operation names must not clash with
	/// those of the other contracts.
	/// </summary>
	[ServiceContract(Name = "ILansazoService")]
	public partial interface IZS_Paises
	{
        #region INTERFACE IMPLEMENTATIONS of PAISES MODULE
        
        #region Paises

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Paises> PaisesGet(int[] ids);

        [OperationContract]
        bool PaisesDuplicado(int IDPais);

        [OperationContract]
        int PaisesMaxima();

        /// <summary>
        /// The obsolete version names its Paises parameter IDPais and the _V2 version names it
        /// Pais. Parameter names become message element names, so neither can be renamed without
        /// breaking existing clients.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI PaisesSaveChanges(Lansazo.DataAccess.Paises IDPais);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 PaisesSaveChanges_V2(Lansazo.DataAccess.Paises Pais);

        [OperationContract]
            IEnumerable<Lansazo.DataAccess.Paises> PaisesFind(bool todos, string idPais, string codPais, string nomPais, string codInt, string codDian, string ISO3);

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> PaisesFillsCombos();

        #endregion Paises
        #endregion INTERFACE IMPLEMENTATIONS of PAISES MODULE

    }
}
