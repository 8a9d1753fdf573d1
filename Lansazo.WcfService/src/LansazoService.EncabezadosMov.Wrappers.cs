/*
 * Nine movement-header operations share one shape: a fresh Common for each call, its result
 * returned unchanged, and any exception logged and rethrown as a FaultException<LansazoException>
 * tagged with the method's name. The reads take an id array, a single header id or one int. The
 * writes return a bool or an int straight from Common, so Common, not this code, sets what those
 * values mean.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_EncabezadosMov that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Has the same signature as IdEncabMov3FillsCombos, but each calls its own Common method.
        /// </summary>
        public IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombos(int idEncab)
        {
            try
            {
                return new Common().IdEncabMov2FillsCombos(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IdEncabMov2FillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's int as is, and no meaning is given to it here.
        /// </summary>
        public int UpdateEscluirMov(int IdEncabMov)
        {
            try
            {
                return new Common().UpdateEscluirMov(IdEncabMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UpdateEscluirMov", exc.StackTrace), exc.Message);
            }
        }


        /// <summary>
        /// Returns VEncabezadosMov rows, while EncabezadosMovGet below returns Encabezados_Mov
        /// entities for the same kind of id array. They are separate Common calls.
        /// </summary>
        public IEnumerable<VEncabezadosMov> VEncabezadosMovGet(int[] ids)
        {
            try
            {
                return new Common().VEncabezadosMovGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "VEncabezadosMovGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Encabezados_Mov> EncabezadosMovGet(int[] ids)
        {
            try
            {
                return new Common().EncabezadosMovGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosMovGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes a single header id rather than an array. Common decides which related records come
        /// with each Encabezados_Mov.
        /// </summary>
        public IEnumerable<Encabezados_Mov> EncabezadosMovGetWithChild(int idEncab)
        {
            try
            {
                return new Common().EncabezadosMovGetWithChild(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosMovGetWithChild", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Encabezados_MovEspecial> Encabezados_MovEspecialGet(int[] ids)
        {
            try
            {
                return new Common().Encabezados_MovEspecialGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Encabezados_MovEspecialGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's bool unchanged, so a false result is an ordinary reply rather than a
        /// fault.
        /// </summary>
        public bool Encabezados_MovEspecialSaveChanges(Encabezados_MovEspecial encMovEsp)
        {
            try
            {
                return new Common().Encabezados_MovEspecialSaveChanges(encMovEsp);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Encabezados_MovEspecialSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// All five arguments go to Common in the order received. valor and valorOrig are both
        /// decimal, so passing them swapped still compiles. EncabMovOr is not a ref parameter, so
        /// changes Common makes to it are not sent back to the client.
        /// </summary>
        public int EncabezadosMovSerialesUpdate(Encabezados_Mov EncabMovOr, decimal valor, string paramKit, short tipoVenta, decimal valorOrig)
        {
            try
            {
                return new Common().EncabezadosMovSerialesUpdate(EncabMovOr, valor, paramKit, tipoVenta, valorOrig);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosMovSerialesUpdate", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// ids here is one int, unlike the array that EncabezadosMovGet takes.
        /// </summary>
        public IEnumerable<Encabezados_Mov> EncabezadosMovFinanciarGet(int ids)
        {
            try
            {
                return new Common().EncabezadosMovFinanciarGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosMovFinanciarGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
