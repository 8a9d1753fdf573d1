/*
 * Each call uses a new Common, so the operations keep no state between calls. Failures are logged
 * before the FaultException<LansazoException> is thrown, since the throw ends the catch. The
 * operation name in each fault is a literal that has to follow any rename. The client reads
 * exc.Message as the fault reason, and the rest travels in the detail.
 */
using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_IFRS that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.IFRS_Riesgos_Deterioro> IFRSRiesgosFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().IFRSRiesgosFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSRiesgosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// riesgo reaches Common as received, and the EntidadBaseUI that Common returns goes back
        /// to the client.
        /// </summary>
        public Lansazo.DataAccess.EntidadBaseUI IFRSRiesgosSaveChanges(Lansazo.DataAccess.IFRS_Riesgos_Deterioro riesgo)
        {
            try
            {
                return new Common().IFRSRiesgosSaveChanges(riesgo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSRiesgosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Because a failure faults instead of returning a value, every int this method returns
        /// came from Common.
        /// </summary>
        public int IFRSRiesgosMaxima()
        {
            try
            {
                return new Common().IFRSRiesgosMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSRiesgosMaxima", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// ries is passed through unchanged, and Common alone decides the bool.
        /// </summary>
        public bool IFRSRiesgosDuplicada(int ries)
        {
            try
            {
                return new Common().IFRSRiesgosDuplicada(ries);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSRiesgosDuplicada", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids array, null or empty included, is forwarded without checks. Any lazy sequence is
        /// enumerated after this try.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.IFRS_Riesgos_Deterioro> IFRSRiesgosGet(int[] ids)
        {
            try
            {
                return new Common().IFRSRiesgosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSRiesgosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// This returns Common's sequence as is, and only exceptions raised before that return are
        /// turned into faults.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.EntidadBaseUI> IFRSRiesgosFillsCombos()
        {
            try
            {
                return new Common().IFRSRiesgosFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSRiesgosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.IFRS_Intervalos_Deterioro> IFRSIntervalosFind(bool todos, string riesgo)
        {
            try
            {
                return new Common().IFRSIntervalosFind(todos, riesgo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSIntervalosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// det is saved through Common as received, and Common's EntidadBaseUI is the reply.
        /// </summary>
        public Lansazo.DataAccess.EntidadBaseUI IFRSIntervalosSaveChanges(Lansazo.DataAccess.IFRS_Intervalos_Deterioro det)
        {
            try
            {
                return new Common().IFRSIntervalosSaveChanges(det);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSIntervalosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids array reaches Common unchecked. Exceptions raised while a lazy result is
        /// enumerated do not pass through this catch.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.IFRS_Intervalos_Deterioro> IFRSIntervalosGet(int[] ids)
        {
            try
            {
                return new Common().IFRSIntervalosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal "IFRSIntervalosGet" names the operation in the fault detail and must
                // change together with the method name.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "IFRSIntervalosGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
