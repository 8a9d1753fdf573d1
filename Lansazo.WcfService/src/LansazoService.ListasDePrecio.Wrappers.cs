/*
 * Reads price lists through Common in three ways: by inventory item and list id, by a filtered
 * search, and as the price lists of one item. Each call creates its own Common and turns any
 * exception into a logged LansazoException fault, so the caller gets either rows or a fault.
 */
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.ServiceModel;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<Inventarios_Precios> ListasPreciosGet(int idInventario, int idLista)
        {
            try
            {
                // Both ids are forwarded unchanged, and Common decides which Inventarios_Precios
                // rows match them.
                return new Common().ListasPreciosGet(idInventario, idLista);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ListasPreciosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<GetListaPrecios_Result> ListasPreciosFind(bool todos, string agrup1, string agrup2, string NomInventario, string IdTiposInv)
        {
            try
            {
                return new Common().ListasPreciosFind(todos, agrup1, agrup2, NomInventario, IdTiposInv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ListasPreciosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes only idInventario, so unlike ListasPreciosGet the result is not narrowed to one
        /// list.
        /// </summary>
        public IEnumerable<GetListaPrecioPorInventario_Result> GetlistasPreciosPorInventario(int idInventario)
        {
            try
            {
                return new Common().GetlistasPreciosPorInventario(idInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetlistasPreciosPorInventario", exc.StackTrace), exc.Message);
            }
        }
    }
}
