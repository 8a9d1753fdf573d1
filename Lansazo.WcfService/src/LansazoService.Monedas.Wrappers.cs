/*
 * Wraps currency and exchange-rate operations. Each call builds its own Common, and on any
 * exception it writes a log entry through LansazoException.CreateLog, then throws
 * FaultException<LansazoException>. The fault carries the exception message, ToErrorString text,
 * the operation name and the stack trace, and its reason is the exception message. Unlike the
 * fallback-returning methods of this class, no error is converted into a default value here.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Monedas that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<EntidadBaseUI> MonedasFillsCombos()
        {
            try
            {
                return new Common().MonedasFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The operation name is a literal, so renaming a method requires changing this
                // string to keep the fault's detail accurate.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MonedasFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> MonedasFillsCombosById(int[] idMonedas)
        {
            try
            {
                return new Common().MonedasFillsCombosById(idMonedas);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MonedasFillsCombosById", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's decimal unchanged. A thrown error becomes a fault rather than a 0, so
        /// callers must handle FaultException.
        /// </summary>
        public decimal Moneda_TRMDuplicado(int idMoneda, DateTime fecha)
        {
            try
            {
                return new Common().Moneda_TRMDuplicado(idMoneda, fecha);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Moneda_TRMDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The _V2 operation returns Common's ModificacionUI_V2 directly.
        /// </summary>
        public ModificacionUI_V2 Moneda_TRMSaveChanges_V2(Monedas_TRM monedaTRM)
        {
            try
            {
                return new Common().Moneda_TRMSaveChanges(monedaTRM);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Moneda_TRMSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes ids as strings, unlike the int[] id lookups elsewhere in this class.
        /// </summary>
        public IEnumerable<Monedas_TRM> MonedasTRMGet(string[] ids)
        {
            try
            {
                return new Common().MonedasTRMGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MonedasTRMGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Monedas_TRM> MonedasTRMFind(bool todos, string idmoneda, DateTime fecha)
        {
            try
            {
                return new Common().MonedasTRMFind(todos, idmoneda, fecha);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MonedasTRMFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Runs the same Common save as Moneda_TRMSaveChanges_V2, then reshapes the result into an
        /// EntidadBaseUI.
        /// </summary>
        public EntidadBaseUI Moneda_TRMSaveChanges(Monedas_TRM monedaTRM)
        {
            try
            {
                // The conversion runs inside the try, so an error in
                // General.ConvertFromNewV2ToEntidadBaseUI is also reported as a fault named
                // "Moneda_TRMSaveChanges".
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().Moneda_TRMSaveChanges(monedaTRM));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Moneda_TRMSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
