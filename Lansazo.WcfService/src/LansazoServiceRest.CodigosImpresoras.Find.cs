/*
 * Pass-through service calls for the cost check by cut-off date, printer codes and tickets, each
 * on a fresh Common. Failures are written with Log.Error and turned into false, 0 or null, so a
 * false or 0 also stands for a failed call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Diagnostics.Eventing.Reader;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool ValidarCostoByFecha(DateTime fechaCorte)
        {
            try
            {
                return new Common().ValidarCostoByFecha(fechaCorte);
            }
            catch (Exception e)
            {
                // GetBaseException gives the innermost exception, so a database error wrapped in
                // outer exceptions shows its own message. The stack trace logged is the outer
                // exception's.
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return false;
            }
        }

        public IEnumerable<Codigos_Impresoras_NoRef> CodigosImpresorasFind(bool todos, string NomDriver, string NomImpresora)
        {
            try
            {
                // Each row is wrapped in a Codigos_Impresoras_NoRef through its constructor.
                // ToList makes the query and the wrapping run inside the try, so their failures
                // are logged and give null.
                return new Common().CodigosImpresorasFind(todos, NomDriver, NomImpresora).Select(c => new Codigos_Impresoras_NoRef(c)).ToList();
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }

        public bool CodigosImpresorasDuplicada(int IdDriv)
        {
            try
            {
                return new Common().CodigosImpresorasDuplicada(IdDriv);
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return false;
            }
        }

        public int CodigosImpresorasMaxima()
        {
            try
            {
                return new Common().CodigosImpresorasMaxima();
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return 0;
            }
        }

        public bool TicketCodigoDuplicado(int CodTick)
        {
            try
            {
                return new Common().TicketCodigoDuplicado(CodTick);
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return false;
            }
        }

        public IEnumerable<Tickets_NoRef> TicketsFind(bool todos, string codigo, string cliente, string idEstado, string responsable, string FechaIniTick, string FechaFinTick)
        {
            try
            {
                // The filters arrive as text, ticket dates included, and reach Common unparsed.
                // The results are wrapped and materialized as in CodigosImpresorasFind.
                return new Common().TicketsFind(todos, codigo, cliente, idEstado, responsable, FechaIniTick, FechaFinTick).Select(t => new Tickets_NoRef(t)).ToList();
            }
            catch (Exception e)
            {
                Log.Error("Excepción: " + e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                return null;
            }
        }
    }
}
