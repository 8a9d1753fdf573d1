/*
 * Each call uses a new Common, so the operations share no state and can be called in any order.
 * The log is written before the throw, because the throw leaves the catch. The fault's detail
 * holds exc.Message, exc.ToErrorString(), a literal operation name and the stack trace, and its
 * reason text is exc.Message alone. Because the names are string literals, renaming a method means
 * renaming its literal as well.
 */
using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_HistoriaClinica that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Only the sequence is returned here. If it is lazy, enumeration happens during
        /// serialization outside this try, and a failure at that point does not go through this
        /// catch.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.EntidadBaseUI> HistoriaClinicaFillCombos()
        {
            try
            {
                return new Common().HistoriaClinicaFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaFillCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Historia is saved through Common exactly as received. The EntidadBaseUI that Common
        /// builds is what the client gets back.
        /// </summary>
        public Lansazo.DataAccess.EntidadBaseUI HistoriaClinicaSaveChanges(Lansazo.DataAccess.Clientes_Historia_Clinica Historia)
        {
            try
            {
                return new Common().HistoriaClinicaSaveChanges(Historia);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// identificacion and TipoIdent are passed through unchecked.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.Clientes> HistoriaClinicaDatosCliente(string identificacion, int TipoIdent)
        {
            try
            {
                return new Common().HistoriaClinicaDatosCliente(identificacion, TipoIdent);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaDatosCliente", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// FechaApertura arrives as a string and is not parsed here. IdCliente1 and IdCliente are
        /// both strings and keep their order.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.Clientes_Historia_Clinica> HistoriaClinicaGet(bool Todos, string Identificacion, string FechaApertura, string IdCliente1, string IdCliente)
        {
            try
            {
                return new Common().HistoriaClinicaGet(Todos, Identificacion, FechaApertura, IdCliente1, IdCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The IdsHistoria array, including a null or empty one, reaches Common unchecked.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.Clientes_Historia_Clinica> HistoriaClinicaGetBasic(int[] IdsHistoria)
        {
            try
            {
                return new Common().HistoriaClinicaGetBasic(IdsHistoria);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaGetBasic", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Antecedente is passed through, and Common's bool is returned.
        /// </summary>
        public bool HistoriaClinicaAntecedentesSaveChanges(Lansazo.DataAccess.Clientes_Antecedentes_Medicos Antecedente)
        {
            try
            {
                return new Common().HistoriaClinicaAntecedentesSaveChanges(Antecedente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaAntecedentesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Nothing is returned, so success is signalled only by the absence of a fault. A null
        /// IdHistoria is passed through as null.
        /// </summary>
        public void HistoriaClinicaRipsSaveChanges(System.Collections.Generic.List<Lansazo.DataAccess.GetClienteHistDiag_Result> Diags, Nullable<int> IdHistoria)
        {
            try
            {
                new Common().HistoriaClinicaRipsSaveChanges(Diags, IdHistoria);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaRipsSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// IdHistoria may be null and is forwarded as it is.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.GetClienteHistDiag_Result> HistoriaClinicaRipsGet(Nullable<int> IdHistoria)
        {
            try
            {
                return new Common().HistoriaClinicaRipsGet(IdHistoria);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaRipsGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// IdCliente is passed through unchanged.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.Clientes_Antecedentes_Medicos> HistoriaClinicaAntecedentesGet(int IdCliente)
        {
            try
            {
                return new Common().HistoriaClinicaAntecedentesGet(IdCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoriaClinicaAntecedentesGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// This returns Common's list as is, and any exception becomes a fault.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.EntidadBaseUI> Rips_DiagnosticosFillCombos()
        {
            try
            {
                return new Common().Rips_DiagnosticosFillCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "Rips_DiagnosticosFillCombos", exc.StackTrace), exc.Message);
            }
        }
    }
}
