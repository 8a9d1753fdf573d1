/*
 * Exposes payment-application (Abona) lookups and a header count. Each call creates a Common
 * instance and delegates to its method of the same name. Id strings separated by 't' are parsed
 * into int arrays first. Any exception is reported through Mensajes.ErrorExcepcion with the name
 * from ObtenerNameSpaceMetodoActual, and the method then returns null, or 0 for the count.
 */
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
                // Each row from Common is mapped with VIdAbonaDoc_02_NoRefGet, and ToList forces
                // that mapping inside the try.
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

                // Null, empty or whitespace input becomes an empty array, not null, so Common
                // always receives an array; "1t2" gives [1, 2].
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
                // No parsing is needed here; idCliente goes to Common as it is.
                return new Common().AbonaChequeFillsCombosById(idCliente);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        public EntidadBaseUI Encabezados_ContDeleteALL(int idEncab)
        {
            try
            {
                Common com = new Common();
                // The deletion result comes from Common; a null result also marks a logged
                // failure.
                return new Common().Encabezados_ContDeleteALL(idEncab);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        public int EncabezadosContCantidad(string idEncabe)
        {
            try
            {
                // Empty or whitespace text counts as no id and passes null. Non-numeric text makes
                // Convert.ToInt32 throw and ends in the 0 return, so "abc" gives 0, while "" asks
                // Common with null.
                int? id = !idEncabe.IsNullOrEmpty_IsNullOrWhiteSpace() ?
                            Convert.ToInt32(idEncabe)
                            : null;

                return new Common().EncabezadosContCantidad(id);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return 0;
            }
        }

        /// <summary>
        /// Le llenan los combos a abonos doc
        /// </summary>
        /// <param name="idAbonaDoc"></param>
        public IEnumerable<AbonaDocUI> AbonaDocFillsCombos(string idAbonaDoc)
        {
            try
            {
                Common com = new Common();

                // Unlike AbonaChequeFillsCombos, missing input yields null here rather than an
                // empty array, so Common receives a null selection.
                int[] selectedIds = (idAbonaDoc.IsNullOrEmpty_IsNullOrWhiteSpace() == false) ? idAbonaDoc.Split('t').Select(int.Parse).ToArray() : null;
                return com.AbonaDocFillsCombos(selectedIds);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }

        }

        public IEnumerable<AbonaDocUI> AbonaDocFillsCombosById(int idCliente)
        {
            try
            {
                Common com = new Common();
                // idCliente is passed straight through, with no string parsing.
                return com.AbonaDocFillsCombosById(idCliente);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }

        /// <summary>
        /// Trae la consulta de tabla Abona_Doc donde los Id sean iguales a los enviados
        /// </summary>
        /// <param name="idencabcont">ID del encabezado</param>
        public List<AbonaDocUI> AbonaDocGetPagos(int idencabcont)
        {
            try
            {
                Common com = new Common();
                // The list comes straight from Common, with no mapping.
                return com.AbonaDocGetPagos(idencabcont);
            }
            catch (Exception e)
            {
                Mensajes.ErrorExcepcion("Error Interno en [Get // " + ObtenerNameSpaceMetodoActual() + "].", e.CrearExcepcion());
                return null;
            }
        }
    }
}
