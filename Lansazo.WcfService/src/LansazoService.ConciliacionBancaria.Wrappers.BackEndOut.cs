/*
 * Exposes bank reconciliation operations: starting the accounting side of a reconciliation,
 * reading combo and lookup lists, automatic and manual matching, and updating groupings and
 * wildcard settings. Each method builds a fresh Common and returns its result unchanged. Every
 * exception is logged and then turned into a FaultException<LansazoException> tagged with the
 * method's name. Clients therefore handle one fault type across all of these calls.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// All ten arguments go to Common in the same positional order, including the company,
        /// date, account and document values sent as strings. Several neighbouring parameters share
        /// the types bool or int, so a reordering on either side would still compile but pass
        /// values into the wrong slots. The format of the strings and the meaning of the flags are
        /// defined in Common.
        /// </summary>
        public int GetConciliacionContable(string empresas, string fechaIni, string fechaFin, string cuentas, string docs, int idConcil, bool EsAntiguosContab, int IdEncab, bool EsAntiguosExt, bool ReInit)
        {
            try
            {
                return new Common().GetConciliacionContable(empresas, fechaIni, fechaFin, cuentas, docs, idConcil, EsAntiguosContab, IdEncab, EsAntiguosExt, ReInit);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The client gets only exc.Message as the reason. The fuller ToErrorString text
                // and the stack trace travel in the LansazoException detail.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetConciliacionContable", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> ConciliacionBancariaTipoDebitoCredito()
        {
            try
            {
                return new Common().ConciliacionBancariaTipoDebitoCredito();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionBancariaTipoDebitoCredito", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> AproximacionesConcilGet()
        {
            try
            {
                return new Common().AproximacionesConcilGet();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AproximacionesConcilGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Aprox is handed over as a string whose format Common defines. A false result comes from
        /// Common, while an exception becomes a fault.
        /// </summary>
        public bool ConciliacionMatch(int idconcil, string Aprox)
        {
            try
            {
                return new Common().ConciliacionMatch(idconcil, Aprox);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionMatch", exc.StackTrace), exc.Message);
            }
        }


        /// <summary>
        /// Both movement lists arrive as strings and are forwarded untouched. False can only come
        /// from Common; any exception becomes a fault instead.
        /// </summary>
        public bool ConciliacionManual(int idconcil, string movExt, string movContab)
        {
            try
            {
                return new Common().ConciliacionManual(idconcil, movExt, movContab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionManual", exc.StackTrace), exc.Message);
            }
        }

        public List<EntidadBaseUI> ConciliacionConcordanciaFillsCombos()
        {
            try
            {
                return new Common().ConciliacionConcordanciaFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionConcordanciaFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The groupings travel as a single string whose layout Common defines; nothing here splits
        /// or checks it.
        /// </summary>
        public bool UpdateConciliacionAgrups(int Idconcil, string IdAgrups)
        {
            try
            {
                return new Common().UpdateConciliacionAgrups(Idconcil, IdAgrups);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UpdateConciliacionAgrups", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Tipo is a bare bool passed straight through; what true and false select is decided in
        /// Common.
        /// </summary>
        public bool ConciliacionComodinesUpdate(int Idconcil, int IdConfig, bool Tipo)
        {
            try
            {
                return new Common().ConciliacionComodinesUpdate(Idconcil, IdConfig, Tipo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionComodinesUpdate", exc.StackTrace), exc.Message);
            }
        }
    }
}
