/*
 * Exposes report, ledger and client-balance queries, most of them thin wrappers over stored
 * procedures or views reached through a data context. Every database method follows one pattern:
 * it gets a context from GetInstance, reads the results into a list inside try, and disposes the
 * context in finally. The lists must be filled before disposal, because the context cannot be used
 * after the finally block runs. SalodByTerc is the only method with its own logic: it resolves a
 * client id when none is given and then sums that client's balances.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web.Script.Serialization;
using Lansazo.DataAccess;
using Lansazo.General;

using Newtonsoft.Json;
namespace Lansazo.WcfService
{
    public partial class Common
    {
        public decimal SalodByTerc(string TipoIdent, string Identi, Int32? IdTerc)
        {
            // Held as object so it can take either the looked-up int or the boxed IdTerc; the
            // (int) cast below unboxes it, which works because a non-null Int32? boxes to a plain
            // int.
            object IdCliente;
            if (IdTerc == null)
            {
                MainEntitiesViews contextoVistas = MainEntitiesViews.GetInstance();
                try
                {
                    // DefaultIfEmpty(0) makes an unmatched type and identification give client id
                    // 0 instead of failing, so the sum below then covers only rows whose IdCliente
                    // is 0.
                    IdCliente = (from c in contextoVistas.VClientes
                                 where c.NomTipoIdent == TipoIdent
                                    && c.Identificacion == Identi
                                 select c.IdCliente).DefaultIfEmpty(0)
                          .FirstOrDefault();
                }
                finally
                {
                    if (contextoVistas != null)
                        contextoVistas.Dispose();
                }
            }
            else
                IdCliente = IdTerc;

            decimal salodbyterc;
            MainEntitiesViews contexto = MainEntitiesViews.GetInstance();
            try
            {
                // ToList pulls every matching row into memory, and the sum happens there. Null
                // Saldo values are skipped, and no rows gives 0, so for example balances 100, null
                // and -30 sum to 70.
                salodbyterc = (from c in contexto.VIdAbonaDoc_02
                               where c.IdCliente == (int)IdCliente
                               select c).ToList().Sum(c => c.Saldo) ?? 0;
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }
            return salodbyterc;
        }
        public Int32 TrasladarTerceros(string idDocs, string fechaIni, string fechaFin, int TerceroAnterior, int TerceroNuevo)
        {
            int retVal = 0;
            MainEntities contexto = MainEntities.GetInstance();
            // Output parameter typed int; the procedure fills it and its value is read only after
            // the call returns.
            ObjectParameter pMsgError = new ObjectParameter("msgError", typeof(int));
            try
            {
                // The move is stamped with the current user (the procedure's infoUsuario), passed as
                // its own argument next to the date range.
                contexto.TrasladarTerceros(idDocs, fechaIni, fechaFin, TerceroAnterior, TerceroNuevo, UsuarioActual, pMsgError);
                // The procedure's msgError output is the method's return value, not a row count.
                retVal = (int)pMsgError.Value;
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }

            return retVal;
        }
        public List<HistClinControlPaciente_Result> HistClinControlPaciente(string fechaIni, string fechaFin, int? IdCliente)
        {
            List<HistClinControlPaciente_Result> retVal;

            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                // The procedure takes the client id first and then the dates, which is the reverse
                // of this method's own parameter order.
                retVal = contexto.HistClinControlPaciente(IdCliente, fechaIni, fechaFin).ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }
            return retVal;
        }
        public List<HistClinEvolucion_Result> HistClinEvolucion(string fechaIni, string fechaFin, Int32? IdCliente)
        {
            List<HistClinEvolucion_Result> retVal;

            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                // Same argument order as HistClinControlPaciente: the client id comes before the
                // date range.
                retVal = contexto.HistClinEvolucion(IdCliente, fechaIni, fechaFin).ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }
            return retVal;
        }
        public List<GetConsecutivosFaltantes_Result> GetConsecutivosFaltantes(string fechaIni, string fechaFin, string idEmpresas)
        {
            List<GetConsecutivosFaltantes_Result> retVal;

            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                // idEmpresas is a single string passed through unchanged; any list format inside
                // it is left to the procedure.
                retVal = contexto.GetConsecutivosFaltantes(fechaIni, fechaFin, idEmpresas).ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }
            return retVal;
        }
        public IEnumerable<GetEstadoResultadosPorCentroCosto_Result> GetEstadoResultadosPorCentroCosto(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Int32? IdCentroCosto, bool? esNotGAAP, bool? esIFRS)
        {
            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                // The seventh procedure argument is always null here. Because the procedure's
                // result is enumerable rather than queryable, the ordering by GrupNom is done in
                // memory after the rows are read. ToList runs before the finally block disposes
                // the context; a lazily returned sequence would be read only after disposal.
                return contexto.GetEstadoResultadosPorCentroCosto(fechaIni, fechaFin, detallar, empresas, docsExc, IdCentroCosto, null, esNotGAAP, esIFRS )
                                    .OrderBy(c => c.GrupNom)
                                    .ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }
        }
        public List<GetBalanceGeneralPorCentroCosto_Result> GetBalanceGeneralPorCentroCosto(string fechaFin, bool detallar, string empresas, string docsExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS)
        {
            List<GetBalanceGeneralPorCentroCosto_Result> retVal;
            
            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                // Takes only a closing date, with no start date, and sorts by GrupNom in memory
                // just as the income statement does.
                retVal = contexto.GetBalanceGeneralPorCentroCosto(fechaFin, detallar, empresas, docsExc, IdCentroCosto, esNotGAAP, esIFRS)
                                .OrderBy(c => c.GrupNom).ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }
            
            return retVal;
        }
        public List<GetBalancePruebaPorCentroCosto_Result> GetBalancePruebaPorCentroCosto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, Int32? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, Int32? idCliente)
        {
            List<GetBalancePruebaPorCentroCosto_Result> retVal;

            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                // All eleven arguments are forwarded in order, with no sorting applied; the
                // account range and idCliente filters are left entirely to the procedure.
                retVal = contexto.GetBalancePruebaPorCentroCosto(fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, IdCentroCosto, esNotGAAP, esIFRS, idCliente).ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }

            return retVal;
        }
        /// <summary>
        /// Recupera el resumen de los datos contables que estan inconsistentes o incompletos para el borrador
        /// del encabezado suministrado.
        /// </summary>
        /// <param name="IdEncab">Identificador del encabezado que contiene el borrador.</param>
        /// <returns>Devuelve la lista de errores e inconsistencias del borrador.</returns>
        public List<ContabilizarDoc_Validar_Result> GetContabValidar(Int32 IdEncab)
        {
            List<ContabilizarDoc_Validar_Result> retVal;

            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                // Results are copied into a list before the context is disposed.
                retVal = contexto.ContabilizarDoc_Validar(IdEncab).ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }

            return retVal;
        }
        public List<GenerarCrucesCont_Result> GenerarCruceCont(string IdEncabs, bool esOverride)
        {
            List<GenerarCrucesCont_Result> retVal;

            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                // esOverride is forwarded unchanged, and the returned rows are whatever the
                // procedure reports for the given headers.
                retVal = contexto.GenerarCrucesCont(IdEncabs, esOverride).ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }

            return retVal;
        }
        /// <summary>
        /// Retorna la fecha actual del servidor
        /// </summary>
        /// <returns>Retorna un objeto de tipo datetime</returns>
        public DateTime GetFechaNow()
        {
            // DateTime.Now is the host's local clock with Kind Local, so callers get the server's
            // time zone rather than their own.
            DateTime retVal = DateTime.Now;

            return retVal;
            
        }
    }
}
