/*
 * Declares the WCF operations for the first production grouping: lookup by ids, save, a duplicate
 * check by integer id, a search by id, code and description strings, a maximum and combo fills. It
 * mirrors IZS_ProduccionAgrup2 operation for operation with only the numeral changed, which keeps
 * the wire names distinct within the shared contract.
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
    public interface IZS_ProduccionAgrup1
    {
        [OperationContract]
        IEnumerable<Produccion_Agrup1> ProduccionAgrup1Get(int[] ids);

        [OperationContract]
        EntidadBaseUI ProduccionAgrup1SaveChanges(Produccion_Agrup1 ProdAgr1);

        [OperationContract]
        bool ProduccionAgrup1Duplicada(int IdAgr1);

        [OperationContract]
        IEnumerable<Produccion_Agrup1> ProduccionAgrup1Find(bool todos, string id, string codigo, string descripcion);

        [OperationContract]
        int ProduccionAgrup1Maxima();

        [OperationContract]
        IEnumerable<EntidadBaseUI> ProduccionAgrupacion1FillsCombos();
    }
}
