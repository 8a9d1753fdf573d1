/*
 * Declares tax operations: computing tax values over a date range, reading and saving tax lines
 * and versions, and filling combo lists. Versions are read by id, found by code or description,
 * and checked for the highest and for duplicate numbers.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name with the other partial interfaces, so operation
    /// names must not clash with theirs.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Impuestos
    {

        /// <summary>
        /// Dates and companies arrive as strings. renglones maps int keys to strings, and the
        /// result maps int keys to decimal amounts. IdCliente and idEmpresa may be null, but factor
        /// is always sent.
        /// </summary>
        [OperationContract]
        Dictionary<int, decimal> ValorImpto(string fechaIni, string fechaFin, string Empresas, Dictionary<int, string> renglones, 
            string funcion, string version, string idCliExc, string idCiudad, int? IdCliente, int? idEmpresa, int factor);
        
        [OperationContract]
        IEnumerable<Impuestos_Renglones> GetImptos(int idVersion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ImptosVersionesFillCombos();

        [OperationContract]
        EntidadBaseUI ImptosRenglonesSaveChanges(Impuestos_Renglones impto);

        [OperationContract]
        IEnumerable<Impuestos_Versiones> ImpuestosVersionesGet(int[] ids);

        /// <summary>
        /// The result is a non-nullable int, so the implementation must return a number even when
        /// no version exists.
        /// </summary>
        [OperationContract]
        int ImpuestosVersionesMaxima();

        [OperationContract]
        EntidadBaseUI ImpuestosVersionesSaveChanges(Impuestos_Versiones imp);

        [OperationContract]
        bool ImpuestosVersionesDuplicada(int Imp);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ImpuestosTiposFillsCombos();

        [OperationContract]
        IEnumerable<Impuestos_Versiones> ImpuestosVersionesFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Takes the same date and company strings as ValorImpto but no line map, and returns the
        /// detailed rows as a list.
        /// </summary>
        [OperationContract]
        List<GenerarImptosDet_Result> ValorImptoDet(string txrfechaIni, string txtfechaFin, 
            string txtEmpresas, string funcion, string idCliExc, string txtCiud, int? idcli);

    }
}
