/*
 * Declares the WCF operations for the second production grouping: lookup by ids, save, a duplicate
 * check by integer id, a search by id, code and description strings, a maximum and combo fills. It
 * mirrors IZS_ProduccionAgrup1 with only the numeral changed, which keeps the operation names
 * distinct within the shared contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_ProduccionAgrup2
    {
        [OperationContract]
        IEnumerable<Produccion_Agrup2> ProduccionAgrup2Get(int[] ids);

        [OperationContract]
        EntidadBaseUI ProduccionAgrup2SaveChanges(Produccion_Agrup2 ProdAgr2);

        [OperationContract]
        bool ProduccionAgrup2Duplicada(int IdAgr2);

        [OperationContract]
        IEnumerable<Produccion_Agrup2> ProduccionAgrup2Find(bool todos, string id, string codigo, string descripcion);

        [OperationContract]
        int ProduccionAgrup2Maxima();

        [OperationContract]
        IEnumerable<EntidadBaseUI> ProduccionAgrupacion2FillsCombos();
    }
}
