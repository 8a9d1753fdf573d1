/*
 * Serves branch lookups: fetching by ids, a duplicate test for one id, a filtered search and the
 * highest value. Each call builds its own Common instance, so no state carries over between
 * requests. On failure the error text is built with CrearMsn and logged, then a
 * FaultException<LansazoException> is thrown with the original exception message as its reason.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Sucursales that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The ids array goes to Common untouched, so how a null or empty array is treated is up to
        /// Common.SucursalesGet.
        /// </summary>
        public IEnumerable<Sucursales> SucursalesGet(int[] ids)
        {
            try
            {
                // If Common returns a deferred sequence, it is enumerated after this method
                // returns, and an exception raised then escapes the catch below instead of being
                // logged here.
                return new Common().SucursalesGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal operation name identifies the failing call in the fault, so it must
                // be edited along with the method name.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesGet", exc.StackTrace), exc.Message);
            }
        }

        public Boolean SucursalesDuplicada(int IdSucur)
        {
            try
            {
                return new Common().SucursalesDuplicada(IdSucur);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesDuplicada", exc.StackTrace), exc.Message);
            }
        }


        public IEnumerable<Sucursales> SucursalesFind(bool todos, string id, string descripcion)
        {
            try
            {
                return new Common().SucursalesFind(todos, id, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesFind", exc.StackTrace), exc.Message);
            }
        }

        public Int32 SucursalesMaximo()
        {
            try
            {
                return new Common().SucursalesMaximo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesMaximo", exc.StackTrace), exc.Message);
            }
        }
    }
}
