/*
 * Exposes operations over three record types. PH_Tipos has get, save, maximum, duplicate check,
 * combo items and search. PH_Conjuntos has get, save, combo items and search, and PH_Inmuebles has
 * only get and save. Each operation creates a new Common, forwards its arguments and returns the
 * result, so nothing carries over between calls. A failure is logged first and then thrown to the
 * client as a FaultException<LansazoException> whose detail names the operation.
 */
using System.Collections.Generic;
using Lansazo.DataAccess;
using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_PropiedadHorizonta that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The operation name is spelled PHCojuntos, and both it and the Common method it calls use
        /// that spelling, as does the name literal in the fault.
        /// </summary>
        public IEnumerable<PH_Conjuntos> PHCojuntosGet(int[] ids)
        {
            try
            {
                return new Common().PHCojuntosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The third argument is the literal operation name placed in the fault detail. If
                // the method is renamed, it must be changed by hand to match.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHCojuntosGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids array goes to Common.PHInmueblesGet as given, so Common decides what an empty or
        /// null array returns.
        /// </summary>
        public IEnumerable<PH_Inmuebles> PHInmueblesGet(int[] ids)
        {
            try
            {
                return new Common().PHInmueblesGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHInmueblesGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<PH_Tipos> PHTiposGet(int[] ids)
        {
            try
            {
                // Takes ids like the other Get operations and returns PH_Tipos records; errors
                // follow the same log-then-fault path.
                return new Common().PHTiposGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHTiposGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Because a failure raises a fault, any int returned is Common's own maximum and never a
        /// default produced here.
        /// </summary>
        public int PHTiposMaxima()
        {
            try
            {
                return new Common().PHTiposMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHTiposMaxima", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The save result is the EntidadBaseUI built by Common.PHConjuntosSaveChanges. If the save
        /// fails, the client gets a fault rather than a null.
        /// </summary>
        public EntidadBaseUI PHConjuntosSaveChanges(PH_Conjuntos con)
        {
            try
            {
                return new Common().PHConjuntosSaveChanges(con);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHConjuntosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI PHInmueblesSaveChanges(PH_Inmuebles inm)
        {
            try
            {
                // Same pattern as PHConjuntosSaveChanges, applied to a PH_Inmuebles record.
                return new Common().PHInmueblesSaveChanges(inm);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHInmueblesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI PHTiposSaveChanges(PH_Tipos tipo)
        {
            try
            {
                // Same pattern as the other saves, applied to a PH_Tipos record.
                return new Common().PHTiposSaveChanges(tipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHTiposSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// A false result here is Common's real answer, since any error during the check is thrown
        /// as a fault.
        /// </summary>
        public bool PHTiposDuplicada(int IdTipo)
        {
            try
            {
                return new Common().PHTiposDuplicada(IdTipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHTiposDuplicada", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> PHTiposFillsCombos()
        {
            try
            {
                // Returns the combo items built by Common.PHTiposFillsCombos; an error becomes a
                // fault naming PHTiposFillsCombos.
                return new Common().PHTiposFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHTiposFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> PHCojuntosFillsCombos()
        {
            try
            {
                // Uses the PHCojuntos spelling for both the operation and the Common method it
                // calls.
                return new Common().PHCojuntosFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHCojuntosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<PH_Tipos> PHTiposFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().PHTiposFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHTiposFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<PH_Conjuntos> PHConjuntosFind(bool todos, string administrador, string NomConjunto)
        {
            try
            {
                return new Common().PHConjuntosFind(todos, administrador, NomConjunto);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PHConjuntosFind", exc.StackTrace), exc.Message);
            }
        }
    }
}
