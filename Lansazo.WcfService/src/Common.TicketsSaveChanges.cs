/*
 * Reads and writes ticket, printer-code and ticket-tracking records, and each method opens its own
 * MainEntities context and disposes it before returning. TicketsSaveChanges is the main path. It
 * runs ValidateTicket, and only when VActiva stays 0 does it apply the self-tracked changes, hook
 * OnSavingChanges and save. Every outcome goes back as a ModificacionUI_V2, where a nonzero
 * VActiva is an error code and VMensaje its text. The combo fillers turn the grouping tables into
 * EntidadBaseUI rows with code, description and active flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.ServiceModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Lansazo.General;
using Lansazo.Utilidades;
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Conductores

        /// <summary>
        /// Returns true as soon as at least one Codigos_Impresoras row has the given IdDriver, so
        /// any existing row counts as a duplicate.
        /// </summary>
        public bool CodigosImpresorasDuplicada(int IdDriv)
        {
            bool CodigosImpresorasDuplicada = false;
            using (var entities = new MainEntities())
                CodigosImpresorasDuplicada = (entities.Codigos_Impresoras.Where(c => c.IdDriver == IdDriv).Count() > 0 ? true : false);
            return CodigosImpresorasDuplicada;
        }
        /// <summary>
        /// DefaultIfEmpty makes Max yield 0 on an empty table, so the first code is 1; with
        /// IdDriver values 3 and 7 the result is 8.
        /// </summary>
        public int CodigosImpresorasMaxima()
        {
            using (var entities = new MainEntities())
                return entities.Codigos_Impresoras.Select(c => c.IdDriver).DefaultIfEmpty().Max() + 1;
        }

        #endregion Conductores
        #region Tickets
        /// <summary>
        /// ids.Contains is translated into a set filter in the query, and an empty array gives an
        /// empty list; ToList loads the rows before the context is disposed.
        /// </summary>
        public IEnumerable<Tickets> TicketsGet(int[] ids)
        {
            using (var entities = new MainEntities())
                return entities.Tickets.Where(f => ids.Contains(f.IdTicket)).ToList();
        }
        public ModificacionUI_V2 TicketsSaveChanges(Tickets ticket)
        {
            ModificacionUI_V2 resultado;
            try
            {
                // Validation runs before any context is opened, so a rejected ticket never reaches
                // the database and keeps its specific error code.
                resultado = ValidateTicket(ticket);
                if (resultado.VActiva != 0)
                    return resultado;

                using (var entities = new MainEntities())
                {
                    ((IObjectContextAdapter)entities).ObjectContext.SavingChanges += OnSavingChanges;
                    entities.ApplyChanges(ticket);
                    // If no rows are affected, a fresh result with code 105 replaces the
                    // validation result.
                    if (entities.SaveChanges() <= 0)
                    return new ModificacionUI_V2(105, "No se ha guardado el registro");
                    // These are read after SaveChanges, so they reflect the ticket's values as
                    // saved.
                    resultado.VCodigoModUI = ticket.IdTicket;
                    resultado.VNombreVentana = ticket.NomTicket;
                    if (ticket.IdTicket == 0)
                    {
                        var resul = entities.Tickets.Where(m => m.IdTicket == ticket.IdTicket).Select(idSector => idSector.CodTicket).FirstOrDefault();
                        resultado.VValorPK = resul.ToString();
                    }
                }

            }
            catch (Exception error)
            {
                ErrorLogWcfService.WriteError("Error al guardar un registro en Tickets", error.Message, "TicketsSaveChanges", error.StackTrace);
                string MensajeError = ErrorHandler(error);
                resultado = new ModificacionUI_V2(106, (MensajeError == string.Empty ? error.Message : MensajeError));
            }

            return resultado;
        }

        /// <summary>
        /// The checks run in a fixed order and return the first failure, starting from (0, ""). A
        /// ticket with a blank NomTicket and a CodTicket of 0 therefore gets 103, not 107.
        /// </summary>
        private ModificacionUI_V2 ValidateTicket(Tickets t)
        {
            ModificacionUI_V2 resultado = new ModificacionUI_V2(0, "");

            // Deleted tickets skip every check, so a removal is never blocked by incomplete
            // fields.
            if (t.ChangeTracker.State == EntityStateLocal.Deleted)
                return resultado;

            #region Filtro No Nulos o Espacios en Blancos

            if (t.IdTicket == 0)
            {
                resultado.VActiva = 102;
                resultado.VMensaje = "El campo 'Descrip.Num' es Obligatorio";
                return resultado;
            }

            if (String.IsNullOrWhiteSpace(t.NomTicket))
            {
                resultado.VActiva = 103;
                resultado.VMensaje = "El campo 'Descripción' es Obligatorio";
                return resultado;
            }

            if (t.CodTicket == 0)
            {
                resultado.VActiva = 107;
                resultado.VMensaje = "El campo 'Cod.PLU' es Obligatorio";
                return resultado;
            }

            if (t.IdSector == 0)
            {
                resultado.VActiva = 108;
                resultado.VMensaje = "El campo 'Sectores de Fabricación' es Obligatorio";
                return resultado;
            }

            if (t.PrecioUnitario == 0)
            {
                resultado.VActiva = 109;
                resultado.VMensaje = "El campo 'Precio' es Obligatorio";
                return resultado;
            }

            if (t.ValidezDisenio == 0)
            {
                resultado.VActiva = 122;
                resultado.VMensaje = "El campo 'Validez disenio [Horas]' es Obligatorio";
                return resultado;
            }

            if (t.ValidezImpresion == 0)
            {
                resultado.VActiva = 124;
                resultado.VMensaje = "El campo 'Validez impresion [Horas]' es Obligatorio";
                return resultado;
            }

            // The date pair is compared only when both values are present; if either is null the
            // check passes.
            if (t.FechaInicio.HasValue && t.FechaFin.HasValue && t.FechaInicio.Value > t.FechaFin.Value)
            {
                resultado.VActiva = 124;
                resultado.VMensaje = "Ranking de limite de productos, no puede exceder de 9";
                return resultado;
            }

            #endregion Filtro No Nulos o Espacios en Blancos

            #region Filtro Duplicados

            // Only Added tickets are checked for duplicates, so modifying an existing ticket does
            // not match its own stored row.
            if (t.ChangeTracker.State == EntityStateLocal.Added && TicketsDuplicada(t.IdTicket))
            {
                resultado.VActiva = 104;
                resultado.VMensaje = "Ya existe articulo con el mismo valor de 'Descrip.Num'";
                return resultado;
            }

            #endregion Filtro Duplicados
            return resultado;
        }

        public IEnumerable<EntidadBaseUI> TicketsAgrup1FillsCombos()
        {
            using (var entities = new MainEntities())
            {
                // The projection is materialized with ToList inside the using block; EsActivo is
                // carried into VActiva.
                return entities.Tickets_Agrup1.Select(t => new EntidadBaseUI
                {
                    Codigo = t.IdAgrup1,
                    Descripcion = t.NomAgrup1,
                    VActiva = t.EsActivo
                }).ToList();
            }
        }
        public IEnumerable<EntidadBaseUI> TicketsAgrup2FillsCombos()
        {
            using (var entities = new MainEntities())
            {
                return entities.Tickets_Agrup2.Select(t => new EntidadBaseUI
                {
                    Codigo = t.IdAgrup2,
                    Descripcion = t.NomAgrup2,
                    VActiva = t.EsActivo
                }).ToList();
            }
        }
        #endregion
        #region Tickets Seguimiento
        /// <summary>
        /// Returns the tracking row's key after a successful save and 0 when no rows change; unlike
        /// TicketsSaveChanges, exceptions are not caught here.
        /// </summary>
        public int Tickets_SeguimSaveChanges(Tickets_Seguim SegTick)
        {
            using (var entities = new MainEntities())
            {
                entities.ApplyChanges(SegTick);
                if (entities.SaveChanges() > 0)
                    return SegTick.Tickets_SeguimientoId;
                return 0;
            }
        }

        #endregion Tickets Seguimiento
    }
}
