/*
 * City operations: lookup by ids, a search, a duplicate check, the highest code, two combo lists
 * and two save variants. CiudadesSaveChanges and CiudadesSaveChanges_V2 both run
 * Common.CiudadesSaveChanges. The first converts the ModificacionUI_V2 result to EntidadBaseUI
 * through General, and the second returns it as is, so a change to the save must keep both return
 * shapes working. A new Common is created on each call.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Ciudades that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Calls Common.CiudadesSaveChanges, not a _V2-named method, and sends its
        /// ModificacionUI_V2 to the client without conversion.
        /// </summary>
        public ModificacionUI_V2 CiudadesSaveChanges_V2(Ciudades ciud)
        {
            try
            {
                return new Common().CiudadesSaveChanges(ciud);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Here ciud is an int code, not a Ciudades entity as in the save methods. The bool answer
        /// comes from Common unchanged.
        /// </summary>
        public bool CiudadesDuplicado(int ciud)
        {
            try
            {
                return new Common().CiudadesDuplicado(ciud);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the int from Common.CiudadesMaxima with no increment or default applied here.
        /// </summary>
        public int CiudadesMaxima()
        {
            try
            {
                return new Common().CiudadesMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesMaxima", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Ciudades> CiudadesFind(bool todos, string id, string descripcion)
        {
            try
            {
                return new Common().CiudadesFind(todos, id, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes a bool and an int id, and forwards both to Common; the wrapper neither combines
        /// nor checks them.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CiudadesFillsCombosdep(bool todos, int id)
        {
            try
            {
                return new Common().CiudadesFillsCombosdep(todos, id);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesFillsCombosdep", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The disable flag is forwarded unchanged; its effect on the list comes from Common.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CiudadesFillsCombos(bool disable)
        {
            try
            {
                return new Common().CiudadesFillsCombos(disable);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI CiudadesSaveChanges(Ciudades ciud)
        {
            try
            {
                // The conversion happens inside the try, so an error in
                // General.ConvertFromNewV2ToEntidadBaseUI is logged and faulted under
                // CiudadesSaveChanges even though Common's save call has already returned.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().CiudadesSaveChanges(ciud));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids array reaches Common without a null or empty check.
        /// </summary>
        public IEnumerable<Ciudades> CiudadesGet(int[] ids)
        {
            try
            {
                return new Common().CiudadesGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CiudadesGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
