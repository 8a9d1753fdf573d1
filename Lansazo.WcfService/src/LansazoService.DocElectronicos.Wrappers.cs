/*
 * Groups the read and generation operations for electronic documents and their equivalences:
 * finders, lookups by id arrays, combo data, the DocElectronicosMaxima query, a duplicate check,
 * and generation of a document or an equivalence. No method keeps state, because every call builds
 * its own Common, so nothing from one call carries into the next. The catch blocks all share one
 * shape. The third LansazoException argument is the operation name the fault reports, so a copied
 * method needs that literal updated too.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_DocElectronicos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Parametros_Recursos> DocElectronicosRecursoFind(bool todos, string idDoc, string idTipo)
        {
            try
            {
                return new Common().DocElectronicosRecursoFind(todos, idDoc, idTipo);
            }
            catch (Exception exc)
            {
                // CreateLog runs before the throw, so the error is recorded on the server even
                // though the client only receives the fault. exc.Message becomes the fault reason,
                // and ToErrorString becomes the detail.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosRecursoFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The two trailing parameters default to null, but that default applies only to C# callers
        /// compiled against this method. All five values reach Common in this order, so reordering
        /// the parameters here must be mirrored in Common.
        /// </summary>
        public ModificacionUI_V2 GenerarDocumento(int idDoc, int tipoImplementacion, string prefijoSelec, int? idFormaPagoSelec=null, int? idCentroCostoSelec=null)
        {
            try
            {
                return new Common().GenerarDocumento(idDoc, tipoImplementacion, prefijoSelec, idFormaPagoSelec, idCentroCostoSelec);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GenerarDocumento", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 GenerarEquivalencia(int idDoc)
        {
            try
            {
                return new Common().GenerarEquivalencia(idDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GenerarEquivalencia", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no arguments, so what the returned int measures is decided entirely inside Common.
        /// </summary>
        public int DocElectronicosMaxima()
        {
            try
            {
                return new Common().DocElectronicosMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosMaxima", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> DocElectronicosFillsCombos()
        {
            try
            {
                return new Common().DocElectronicosFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids array is passed through as given, so a null or empty array reaches Common
        /// unchanged and Common decides the result.
        /// </summary>
        public IEnumerable<DocElectronicos_Equivalencias> DocElectronicosEquivalenciasGet(int[] ids)
        {
            try
            {
                return new Common().DocElectronicosEquivalenciasGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosEquivalenciasGet", exc.StackTrace), exc.Message);
            }
        }


        public IEnumerable<DocElectronicos_Equivalencias> DocElectronicosEquivalenciasFind(bool todos, string identificacion, string idInventario, string idContab)
        {
            try
            {
                return new Common().DocElectronicosEquivalenciasFind(todos, identificacion, idInventario, idContab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosEquivalenciasFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// As in DocElectronicosEquivalenciasGet, the ids array is forwarded without checks.
        /// </summary>
        public IEnumerable<DocElectronicos> DocElectronicosGet(int[] ids)
        {
            try
            {
                return new Common().DocElectronicosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The bool comes straight from Common. If Common fails, the client gets a fault rather
        /// than false, so a fault means the check did not complete, not that no duplicate exists.
        /// </summary>
        public bool DocElectronicosDuplicada(int idDoc)
        {
            try
            {
                return new Common().DocElectronicosDuplicada(idDoc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DocElectronicosDuplicada", exc.StackTrace), exc.Message);
            }
        }
    }
}
