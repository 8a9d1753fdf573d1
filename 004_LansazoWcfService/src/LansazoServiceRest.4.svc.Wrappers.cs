using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<VIdAbonaDoc_02_NoRef> AbonaDocEstaPago(int idencab)
        {
            try
            {
                Common com = new Common();
                // ToList forces the query and the conversion inside the try, so errors here are
                // logged and give null, unlike the lazy Select results above.
                return com.AbonaDocEstaPago(idencab).Select(cc => cc.VIdAbonaDoc_02_NoRefGet()).ToList();
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        /// <summary>
        /// Le llenan los combos a abonos cheque
        /// </summary>
        /// <param name="idAbonaCheque"></param>
        public IEnumerable<EntidadBaseUI> AbonaChequeFillsCombos(string idAbonaCheque)
        {
            try
            {
                Common com = new Common();

                // Unlike the other id parsers in this class, a blank or whitespace string here
                // gives an empty array rather than null. AbonaChequeDAO always receives a non-null
                // array.
                int[] selectedIds = (idAbonaCheque.IsNullOrEmpty_IsNullOrWhiteSpace() == false) ? idAbonaCheque.Split('t').Select(int.Parse).ToArray() : new int[0];
                return new Common().AbonaChequeFillsCombos(selectedIds);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }

        }

        public IEnumerable<EntidadBaseUI> AbonaChequeFillsCombosById(int idCliente)
        {
            try
            {
                Common com = new Common();
                return new Common().AbonaChequeFillsCombosById(idCliente);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        // Returns whatever Encabezados_ContDAO reports for the full delete of the header, or null
        // if it throws.
        public EntidadBaseUI Encabezados_ContDeleteALL(int idEncab)
        {
            try
            {
                Common com = new Common();
                return new Common().Encabezados_ContDeleteALL(idEncab);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }
    }
}
