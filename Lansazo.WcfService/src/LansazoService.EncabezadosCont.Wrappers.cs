/*
 * Ten operations follow one shape: a new Common for each call, its result returned unchanged, and
 * any exception logged and rethrown as a FaultException<LansazoException> tagged with the method's
 * name. Reads, writes and computations all share this shape. A client therefore learns of a
 * failure only when a fault arrives. The bool returned by the two SaveChanges methods is Common's
 * own answer and is not checked here.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_EncabezadosCont that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Takes an array of ids, while AbonaChequeFillsCombosById below takes one client id. Both
        /// return EntidadBaseUI items, unlike the AbonaDoc pair, which return AbonaDocUI.
        /// </summary>
        public IEnumerable<EntidadBaseUI> AbonaChequeFillsCombos(int[] idAbonaCheque)
        {
            try
            {
                return new Common().AbonaChequeFillsCombos(idAbonaCheque);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaChequeFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> AbonaChequeFillsCombosById(int idCliente)
        {
            try
            {
                return new Common().AbonaChequeFillsCombosById(idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaChequeFillsCombosById", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The EntidadBaseUI from Common is returned unchanged. Any exception becomes a fault
        /// tagged Encabezados_ContDeleteALL, and the client gets no EntidadBaseUI.
        /// </summary>
        public EntidadBaseUI Encabezados_ContDeleteALL(int idEncab)
        {
            try
            {
                return new Common().Encabezados_ContDeleteALL(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Encabezados_ContDeleteALL", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Encabezados_ContEspecial> Encabezados_ContEspecialGet(int[] ids)
        {
            try
            {
                return new Common().Encabezados_ContEspecialGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Encabezados_ContEspecialGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's bool as is. A false result reaches the client as an ordinary reply;
        /// only an exception becomes a fault.
        /// </summary>
        public bool Encabezados_ContEspecialSaveChanges(Encabezados_ContEspecial encContEsp)
        {
            try
            {
                return new Common().Encabezados_ContEspecialSaveChanges(encContEsp);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Encabezados_ContEspecialSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the GenerarRetenciones_Result list that Common builds for one header id.
        /// </summary>
        public List<GenerarRetenciones_Result> GenerarRetenciones(int idEncab)
        {
            try
            {
                return new Common().GenerarRetenciones(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GenerarRetenciones", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The whole list goes to Common in one call. Any exception Common throws, for whichever
        /// element, faults the entire request, and no per-item result is returned.
        /// </summary>
        public bool Encabezados_ContVariosSaveChanges(List<Encabezados_Cont> enc)
        {
            try
            {
                return new Common().Encabezados_ContVariosSaveChanges(enc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Encabezados_ContVariosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the decimal from Common unchanged. Failures arrive only as faults, never as a
        /// special amount.
        /// </summary>
        public decimal AnticipoFijo(int IdEncab)
        {
            try
            {
                return new Common().AnticipoFijo(IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AnticipoFijo", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// IdEncabe is nullable and is handed to Common even when it is null, so Common decides
        /// what a null id counts.
        /// </summary>
        public int EncabezadosContCantidad(int? IdEncabe)
        {
            try
            {
                return new Common().EncabezadosContCantidad(IdEncabe);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosContCantidad", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the VIdAbonaCruces rows for one entry id as a List.
        /// </summary>
        public List<VIdAbonaCruces> AbonaDocCrucesGet(int idencabcont)
        {
            try
            {
                return new Common().AbonaDocCrucesGet(idencabcont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AbonaDocCrucesGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
