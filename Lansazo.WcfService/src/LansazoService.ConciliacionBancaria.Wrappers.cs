/*
 * Covers further bank reconciliation calls: wildcard account settings and groupings, linking
 * accounts, removing matches, reading configurations and computing an account balance. The methods
 * share no state. Each builds a Common for one call and hands back its result, empty or not,
 * exactly as produced there.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_ConciliacionBancaria that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The settings object and the reconciliation id are passed separately, so the id does not
        /// have to come from conCuen. The int result is returned as Common gives it.
        /// </summary>
        public int ConciliacionComodinesSaveChanges(ConciliacionBanc_Config_Cuentas conCuen, int IdConcil)
        {
            try
            {
                return new Common().ConciliacionComodinesSaveChanges(conCuen, IdConcil);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionComodinesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public bool ConciliacionAsociarCuentas(int Idconcil)
        {
            try
            {
                return new Common().ConciliacionAsociarCuentas(Idconcil);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionAsociarCuentas", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Both movement ids arrive as strings and are passed through unchanged. A failed delete
        /// surfaces as a fault, not as false.
        /// </summary>
        public bool ConciliacionMatchDeleteAll(string IdMovExt, string IdMovCont)
        {
            try
            {
                return new Common().ConciliacionMatchDeleteAll(IdMovExt, IdMovCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionMatchDeleteAll", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The dates, the account range and the company ids are all strings passed straight
        /// through. A null IFRS is forwarded as null rather than replaced by a default. The balance
        /// stays a decimal, so this layer does no rounding.
        /// </summary>
        public decimal GetSaldoCuenta(string fechaFin, string cuentaIni, string cuentaFin, string IdEmpresas, int? IFRS)
        {
            try
            {
                return new Common().GetSaldoCuenta(fechaFin, cuentaIni, cuentaFin, IdEmpresas, IFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetSaldoCuenta", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The name is spelled ConciliacioConfiGet both in the method and in the fault detail, so
        /// clients must use that spelling. Every configuration that Common yields for the id is
        /// returned as one sequence.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Configuracion> ConciliacioConfiGet(int idConcil)
        {
            try
            {
                return new Common().ConciliacioConfiGet(idConcil);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacioConfiGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> ConciliacionAgrupacionesFillsCombos()
        {
            try
            {
                return new Common().ConciliacionAgrupacionesFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionAgrupacionesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes a single grouping object and returns Common's bool; unlike
        /// ConciliacionComodinesSaveChanges, it yields no int.
        /// </summary>
        public bool ConciliacionBancariaAgrupacionSaveChanges(ConciliacionBanc_Config_Agrup concil)
        {
            try
            {
                return new Common().ConciliacionBancariaAgrupacionSaveChanges(concil);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionBancariaAgrupacionSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns ConciliacionBanc_Config_Cuentas, the same type that
        /// ConciliacionComodinesSaveChanges accepts, for the given reconciliation id.
        /// </summary>
        public IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancComodinesGet(int idConcil)
        {
            try
            {
                return new Common().ConciliacionBancComodinesGet(idConcil);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ConciliacionBancComodinesGet", exc.StackTrace), exc.Message);
            }
        }
    }
}
