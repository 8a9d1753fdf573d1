/*
 * Groups the service operations over Documentos and Documentos_Bloqueos: lookups, combo data,
 * batch saving of documents and saving of one block record. Each call builds its own Common and
 * returns its result unchanged, so no state passes between operations. A failure is recorded
 * through CreateLog first and then reaches the client as a FaultException<LansazoException>
 * labelled with the operation name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Documentos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// idDocumento is nullable but defaults to 0, not null. A C# caller that omits it therefore
        /// sends 0, while an explicit null also reaches Common, so Common may treat the two cases
        /// differently.
        /// </summary>
        public IEnumerable<Documentos_Bloqueos> DocumentosBloqueosGet(bool todos, int? idDocumento=0)
        {
            try
            {
                return new Common().DocumentosBloqueosGet(todos, idDocumento);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosBloqueosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Documentos_Bloqueos> DocumentosBloqueosGet2(int idDocumento)
        {
            try
            {
                return new Common().DocumentosBloqueosGet2(idDocumento);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosBloqueosGet2", exc.StackTrace), exc.Message);
            }
        }


        /// <summary>
        /// Both flags default to null, and null is passed to Common as a third state distinct from
        /// true and false.
        /// </summary>
        public IEnumerable<EntidadBaseUI> DocumentosFillsCombos(bool? esMov=null, bool? esCont=null)
        {
            try
            {
                return new Common().DocumentosFillsCombos(esMov, esCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Lansazo.DataAccess.Documentos> DocumentosGet(bool todos, int[] ids)
        {
            try
            {
                return new Common().DocumentosGet(todos, ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The whole list goes to Common in one call, and the bool it returns is passed back. If an
        /// exception occurs partway through, it surfaces as a fault, and whether earlier items were
        /// stored depends on Common.
        /// </summary>
        public bool DocumentosSaveChanges(List<Documentos> par)
        {
            try
            {
                return new Common().DocumentosSaveChanges(par);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<DocumentosUI> CopiarDocFillsCombos(int idDocumento)
        {
            try
            {
                return new Common().CopiarDocFillsCombos(idDocumento);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CopiarDocFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's int as is, not a ModificacionUI result like the DocElectronicos saves.
        /// </summary>
        public int DocumentosBloqueoSaveChanges(Documentos_Bloqueos dblq)
        {
            try
            {
                return new Common().DocumentosBloqueoSaveChanges(dblq);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocumentosBloqueoSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
