/*
 * Lookup lists used around client records, namely address types and identification types, plus one
 * delete of user tasks. Each operation builds its own Common, forwards its arguments untouched and
 * returns Common's result. The wrapper layer adds no filtering, caching or validation; only the
 * logging and fault conversion in the catch block happen here.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Clientes that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Returns the EntidadBaseUI list from Common as is; an empty list passes through with no
        /// special handling.
        /// </summary>
        public IEnumerable<EntidadBaseUI> TipoDireccionFillsCombos()
        {
            try
            {
                return new Common().TipoDireccionFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoDireccionFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The three ints are forwarded as they are, and Common's bool is returned. An exception is
        /// logged and sent as a fault named UsuariosTareasDeleteAll.
        /// </summary>
        public bool UsuariosTareasDeleteAll(int idtarea, int idgenerico, int idusuario)
        {
            try
            {
                return new Common().UsuariosTareasDeleteAll(idtarea, idgenerico, idusuario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosTareasDeleteAll", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> TipoIdentificacionFillsCombos()
        {
            try
            {
                return new Common().TipoIdentificacionFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoIdentificacionFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// TipoIdentificacionFillsCombos yields EntidadBaseUI items, while this method returns
        /// TiposIdentificacionUI objects; both come straight from Common.
        /// </summary>
        public IEnumerable<TiposIdentificacionUI> TipoIdentificacionGet()
        {
            try
            {
                return new Common().TipoIdentificacionGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoIdentificacionGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idTipoIdent is a string, and the result is a List of Clientes_TiposIdent rather than the
        /// TiposIdentificacionUI shape returned by TipoIdentificacionGet.
        /// </summary>
        public List<Clientes_TiposIdent> TipoIdentificacionFind(bool todos, string idTipoIdent)
        {
            try
            {
                return new Common().TipoIdentificacionFind(todos, idTipoIdent);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TipoIdentificacionFind", exc.StackTrace), exc.Message);
            }
        }
    }
}
