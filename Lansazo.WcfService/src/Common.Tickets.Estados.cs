/*
 * Reads and saves ticket state records, computes next free ids, and loads ticket view rows for one
 * client. Each method opens its own context and calls ToList before the context is disposed, so
 * callers get loaded lists rather than deferred queries. A save goes through
 * EstadosTicketsSaveChanges, which may run ValidateEstadoRecord (and through it
 * EstadosTicketsDuplicado) before applying the entity to a new context. Failures come back as
 * ModificacionUI_V2 codes instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Newtonsoft.Json;
using Lansazo.General;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Data;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Dynamic;
using System.Net.Http;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public int TicketsAgrup2Maxima()
        {

            using (MainEntities _context = new MainEntities())
            {
                // DefaultIfEmpty(0) makes an empty table yield 1 instead of Max throwing on an
                // empty sequence. For example, ids 3 and 7 give 8.
                return _context.Tickets_Agrup2.Select(x => x.IdAgrup2).DefaultIfEmpty(0).Max() + 1;


            }

        }

        public IEnumerable<EntidadBaseUI> TicketsEstadosFillCombos()
        {
            using (MainEntities _context = new MainEntities())
            {
                // Every state is marked active, and ToList runs the query while the context is
                // still open.
                return _context.Tickets_Estados.Select(x => new EntidadBaseUI
                {
                    Codigo = x.IdEstado,
                    Descripcion = x.NomEstado,
                    VActiva = true
                }).ToList();


            }
        }

        public IEnumerable<Tickets_Estados> EstadosTicketsGet(int[] ids)
        {
            using (MainEntities _context = new MainEntities())
            {


                // An empty ids array matches no rows and returns an empty list.
                return _context.Tickets_Estados.Where(x => ids.Contains(x.IdEstado)).ToList();


            }
        }

        public int EstadosTicketsMaxima()
        {

            using (MainEntities _context = new MainEntities())
            {
                // Same rule as the group id: the highest IdEstado plus one, or 1 when the table is
                // empty.
                return _context.Tickets_Estados.Select(x => x.IdEstado).DefaultIfEmpty(0).Max() + 1;


            }






        }

        public bool EstadosTicketsDuplicado(int IdEst)
        {
            bool Result = false;

            using (MainEntities _context = new MainEntities())
            {
                // True as soon as any row already has this id.
                if (_context.Tickets_Estados.Where(x => x.IdEstado == IdEst).Count() > 0)
                {
                    Result = true;
                }

            }

            return Result;
        }

        private ModificacionUI_V2 ValidateEstadoRecord(Tickets_Estados Estado)
        {

            ModificacionUI_V2 result = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };

            // General.ValidateSystemRecord gets two predicates comparing the creating and
            // modifying user with General.UsuarioSistema, plus the tracker state. Any nonzero
            // result is returned unchanged.
            ModificacionUI_V2 r = General.ValidateSystemRecord(Estado, _context => _context.UsuarioCrea != General.UsuarioSistema, _context => _context.UsuarioModifica != General.UsuarioSistema, Estado.ChangeTracker.State);

            if (r.Resultado != 0)
            {

                return r;

            }
            else
            {
                // Deleted records need only the system-record check, so the field checks below are
                // skipped.
                if (Estado.ChangeTracker.State == ObjectState.Deleted)
                {
                    return result;
                }
                // Id 0 is refused with code 102.
                if (Estado.IdEstado == 0)
                {
                    result.Resultado = 102;
                    result.Mensaje = "Id del registro es de sistema";

                    return result;
                }

                // A null or empty name gives code 103.
                if (String.IsNullOrEmpty(Estado.NomEstado))
                {
                    result.Resultado = 103;
                    result.Mensaje = "ERROR LA ESTACIÓN TIENE ASIGNADO ESTE REGISTRO EN UN SERVICIO";
                    return result;
                }

                // The duplicate check runs only for Added records and queries through a separate
                // context.
                if (Estado.ChangeTracker.State == ObjectState.Added && EstadosTicketsDuplicado(Estado.IdEstado))
                {
                    result.Resultado = 104;
                    result.Mensaje = "";
                    return result;
                }
            }

            return result;
        }

        public ModificacionUI_V2 EstadosTicketsSaveChanges(Tickets_Estados estado)
        {
            ModificacionUI_V2 result = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };

            try
            {
                // This stays at code 0 when HasChanges() is false, so the save proceeds without
                // validation and reports success.
                ModificacionUI_V2 instance = new ModificacionUI_V2() { Resultado = 0, Mensaje = "" };

                if (HasChanges())
                {

                    instance = ValidateEstadoRecord(estado);

                    if (instance.Resultado != 0)
                    {
                        return instance;

                    }
                }
                using (MainEntities _context = new MainEntities())
                {

                    // ApplyChanges attaches the entity to a new context according to its change
                    // tracker state.
                    _context.ApplyChanges(estado);

                    // A save that affects zero rows is reported as code 103 rather than as
                    // success.
                    if (_context.SaveChanges() <= 0)
                    {

                        return new ModificacionUI_V2(103, "Ocurrió un error al actualizar los datos");

                    }
                }

                result = instance;

            }

            catch (Exception ex)
            {
                // The error is logged first, then returned as code 102, preferring the inner
                // exception message when one exists.
                _logService.WriteError("Message: " + ex.Message + " Inner Exception: " + GetInnerExceptionMessage(ex));



                string inner = GetInnerExceptionMessage(ex);

                result = new ModificacionUI_V2(102, String.IsNullOrEmpty(inner) ? ex.Message : inner);

            }

            return result;

        }

        public IEnumerable<Lansazo.DataAccess.Tickets_Estados> EstadosTicketsFind(bool todos, string codigo, string descripcion)
        {
            // The filter is built as a string predicate plus a parameter list. For example, codigo
            // "5" and descripcion "Abierto" produce "IdEstado = @IdEstado AND
            // NomEstado.Contains(@NomEstado)" with two parameters.
            string whereQuery = "";
            List<ObjectParameter> p = new List<ObjectParameter>();
            int IdEstado = 0;

            if (todos == false)
            {
                if (codigo.Length > 0)
                {

                    // The code text is converted with Inicio.Config.ToInteger before it is used as
                    // a parameter.
                    IdEstado = Inicio.Config.ToInteger(codigo);

                    whereQuery = "IdEstado = @IdEstado";

                    p.Add(new ObjectParameter("IdEstado", IdEstado));

                }

                if (descripcion.Length > 0)
                {

                    whereQuery += (whereQuery == "" ? "" : " AND ") + "NomEstado.Contains(@NomEstado)";

                    p.Add(new ObjectParameter("NomEstado", descripcion));

                }
            }

            using (MainEntities _context = new MainEntities())
            {

                // When all rows are requested, or neither filter was supplied, the full table is
                // returned ordered by name.
                if ((todos == true) || (whereQuery == ""))
                {

                    return _context.Tickets_Estados.OrderBy(x => x.NomEstado).ToList();

                }
                else
                {
                    // The string predicate is applied to the set from CreateNoTrackingSet, then
                    // ordered by name.
                    return CreateNoTrackingSet<Tickets_Estados>(_context).Where(whereQuery, p.ToArray()).OrderBy(x => x.NomEstado).ToList();

                }

            }

        }


        public IEnumerable<VTickets> VTicketsGet(int idcliente)
        {

            using (MainEntitiesViews _context = new MainEntitiesViews())
            {
                // CommandTimeout is in seconds, so queries on this view may run up to 100 seconds.
                _context.Database.CommandTimeout = 100;

                return _context.VTickets.Where(x => x.IdCliente == idcliente).ToList();

            }



        }

    }
}
