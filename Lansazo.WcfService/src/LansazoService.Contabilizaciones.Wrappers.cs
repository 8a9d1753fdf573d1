/*
 * Holds the search, read, detail and posting operations for Contabilizaciones records: cost rows,
 * detail rows, a duplicate code check, posting a document and a forced removal. Every method is a
 * stateless pass-through to a Common created for that call. This layer therefore imposes no call
 * order and adds no validation of its own.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Contabilizaciones that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Contabilizaciones> ContabilizacionesFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().ContabilizacionesFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns a separate combo list from ContabilizacionesFillsCombos below; both come
        /// straight from Common.
        /// </summary>
        public IEnumerable<EntidadBaseUI> Contabilizaciones_TiposFillsCombos()
        {
            try
            {
                return new Common().Contabilizaciones_TiposFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Contabilizaciones_TiposFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes an array, so the cost rows for several records come back in one round trip. An
        /// empty array is forwarded as is.
        /// </summary>
        public IEnumerable<Contabilizaciones_Costos> ContabilizacionesCostosGet(int[] idCont)
        {
            try
            {
                return new Common().ContabilizacionesCostosGet(idCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesCostosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// IdContab is a string here, while ContabilizacionesGet takes int ids; it is passed
        /// through without parsing.
        /// </summary>
        public List<Contabilizaciones_Det> Contabilizaciones_DetFind(bool todos, string IdContab)
        {
            try
            {
                return new Common().Contabilizaciones_DetFind(todos, IdContab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Contabilizaciones_DetFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Forwards to Common.ContabilizacionesDetSaveChanges, the method without the suffix, and
        /// returns its ModificacionUI_V2 result untouched.
        /// </summary>
        public ModificacionUI_V2 ContabilizacionesDetSaveChanges_V2(Contabilizaciones_Det ConD)
        {
            try
            {
                return new Common().ContabilizacionesDetSaveChanges(ConD);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesDetSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's int directly. The method name starts with a lowercase letter, and the
        /// fault detail repeats it the same way. A failure while posting becomes a fault rather
        /// than a special return value.
        /// </summary>
        public int contabilizarDoc(int idEncab)
        {
            try
            {
                return new Common().contabilizarDoc(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "contabilizarDoc", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The related header ids travel as one string whose format Common defines.
        /// </summary>
        public bool ContabilizarForzarElim(string idEncabContRela)
        {
            try
            {
                return new Common().ContabilizarForzarElim(idEncabContRela);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizarForzarElim", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Performs the same save as the _V2 method and converts the result via
        /// General.ConvertFromNewV2ToEntidadBaseUI. The conversion is inside the try, so its errors
        /// are reported under this name.
        /// </summary>
        public EntidadBaseUI ContabilizacionesDetSaveChanges(Contabilizaciones_Det ConD)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ContabilizacionesDetSaveChanges(ConD));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesDetSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// These combo entries come from Common without filtering or sorting in this layer.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ContabilizacionesFillsCombos()
        {
            try
            {
                return new Common().ContabilizacionesFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The duplicate check runs as its own call; this layer holds nothing between it and a
        /// later save.
        /// </summary>
        public bool ContabilizacionesDuplicada(string CodContab)
        {
            try
            {
                return new Common().ContabilizacionesDuplicada(CodContab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesDuplicada", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// If Common returns a lazily evaluated sequence, it is enumerated during serialization,
        /// after this catch has already been left.
        /// </summary>
        public IEnumerable<Contabilizaciones> ContabilizacionesGet(int[] ids)
        {
            try
            {
                return new Common().ContabilizacionesGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
