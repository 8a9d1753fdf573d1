/*
 * Chat operations: two queries that take the date as a string, one that stores a message against a
 * question id, and a user check. The date text and every other argument go to a new Common
 * instance without parsing or validation. Format errors therefore surface inside Common and come
 * back to the client as faults.
 */
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Chat that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public List<ChatType> GetConversacionPreguntasByFecha(string Fecha, bool Todos)
        {
            try
            {
                return new Common().GetConversacionPreguntasByFecha(Fecha, Todos);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetConversacionPreguntasByFecha", exc.StackTrace), exc.Message);
            }
        }

        public List<ChatType> GetConversacionesByIdConversacion(string Fecha, int IdChatConversacion)
        {
            try
            {
                return new Common().GetConversacionesByIdConversacion(Fecha, IdChatConversacion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetConversacionesByIdConversacion", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the string from Common.ConversacionSaveChanges without interpreting it. Mensaje
        /// is not checked for null or empty.
        /// </summary>
        public string ConversacionSaveChanges(string Mensaje, int IdChatPregunta)
        {
            try
            {
                return new Common().ConversacionSaveChanges(Mensaje, IdChatPregunta);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConversacionSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The outcome of the check comes back as a string rather than a bool, so callers must
        /// interpret its content. Usuario and Serial are forwarded unmodified.
        /// </summary>
        public string ValidateUsuario(string Usuario, string Serial)
        {
            try
            {
                return new Common().ValidateUsuario(Usuario, Serial);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The log entry and the fault both carry exc.ToErrorString(), so the same text is
                // stored on the server and sent to the client.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValidateUsuario", exc.StackTrace), exc.Message);
            }
        }
    }
}
