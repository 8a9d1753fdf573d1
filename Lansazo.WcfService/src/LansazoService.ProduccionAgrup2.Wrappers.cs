/*
 * Exposes the Produccion_Agrup2 operations of the service: fetching records by an id array, saving
 * one, a duplicate check, a filtered search, a maximum value and combo-box items. Each call
 * creates a fresh Common, passes its arguments on unchanged and returns the result as is. The
 * wrappers hold no state and need no call order. On any exception the error is logged through
 * LansazoException.CreateLog first, and only then is a typed FaultException thrown.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_ProduccionAgrup2 that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The ids array is passed on as given, so Common.ProduccionAgrup2Get decides what an empty
        /// or null array returns.
        /// </summary>
        public IEnumerable<Produccion_Agrup2> ProduccionAgrup2Get(int[] ids)
        {
            try
            {
                return new Common().ProduccionAgrup2Get(ids);
            }
            catch (Exception exc)
            {
                // Logging comes before the throw, so the server keeps a record even though the
                // throw ends the method.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault detail holds the message, the ToErrorString text, the operation name
                // and the stack trace, and exc.Message is also the fault reason. The operation
                // name is a literal, so renaming the method means changing this string by hand.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup2Get", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The EntidadBaseUI that Common.ProduccionAgrup2SaveChanges builds is returned unchanged;
        /// a failed save reaches the client as a fault, not as a null.
        /// </summary>
        public EntidadBaseUI ProduccionAgrup2SaveChanges(Produccion_Agrup2 ProdAgr2)
        {
            try
            {
                return new Common().ProduccionAgrup2SaveChanges(ProdAgr2);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup2SaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Because an error becomes a fault, a false returned here comes from Common itself and not
        /// from a swallowed exception.
        /// </summary>
        public bool ProduccionAgrup2Duplicada(int IdAgr2)
        {
            try
            {
                return new Common().ProduccionAgrup2Duplicada(IdAgr2);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup2Duplicada", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// All four filters are forwarded unchanged; id is a string here, unlike the int array
        /// taken by ProduccionAgrup2Get.
        /// </summary>
        public IEnumerable<Produccion_Agrup2> ProduccionAgrup2Find(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                return new Common().ProduccionAgrup2Find(todos, id, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup2Find", exc.StackTrace), exc.Message);
            }
        }

        public int ProduccionAgrup2Maxima()
        {
            try
            {
                // Any int returned here comes straight from Common.ProduccionAgrup2Maxima, because
                // a failure raises a fault instead of producing a default value.
                return new Common().ProduccionAgrup2Maxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrup2Maxima", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> ProduccionAgrupacion2FillsCombos()
        {
            try
            {
                // The Common method name is forwarded exactly as written, with Agrupacion2 spelled
                // out, unlike the Agrup2 used by the other operations.
                return new Common().ProduccionAgrupacion2FillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ProduccionAgrupacion2FillsCombos", exc.StackTrace), exc.Message);
            }
        }
    }
}
