using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Auditoria Mantenimientos
        /// <summary>
        /// Returns every audit row for one maintenance record, unordered. An id with no history
        /// gives an empty list, not null.
        /// </summary>
        public IEnumerable<Audit_Mantenimientos_Registros> AuditoriaMantenimientos_RegistrosGet (int MantReg)
        {
            using (var context = new MainEntities())
            {
                try
                {
                    // ToList runs the query while the context is still open. Deferred enumeration
                    // after the using block would hit a disposed context.
                    IEnumerable<Audit_Mantenimientos_Registros> values = context.Audit_Mantenimientos_Registros.Where(i => i.IdMantReg == MantReg).ToList();
                    return values;
                }
                catch
                {
                    // A bare throw rethrows with the original stack trace. Nothing is logged or
                    // wrapped here.
                    throw;
                }
            }
        }

        public IEnumerable<DataAccess.Reparacion_Automotores> AuditoriaAutomotoresFind(bool todos, string opera, string placa, string chasis, string motor)
        {
            // Each filter fragment starts with " AND" so any subset of filters can be appended in
            // any order without tracking which one came first.
            string sql = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();


            if (todos == false)
            {
                // An empty string means "no filter". A non-numeric value throws FormatException,
                // and one outside the int range throws OverflowException, before any query runs.
                if (opera.Length > 0)
                {
                    int IDopera = Convert.ToInt32(opera);
                    // The @ name in the fragment must match the ObjectParameter name added next,
                    // without the @.
                    sql += " AND [IdOperador] = @IDopera";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDopera", IDopera));
                }
                if (placa.Length > 0)
                {
                    // CI_AI makes the match ignore case and accents. The surrounding '%' makes it
                    // a substring match. The value stays a parameter, but any % or _ typed by the
                    // caller still acts as a LIKE wildcard.
                    sql += " AND [Placa] COLLATE Latin1_general_CI_AI like '%' + @placa + '%'";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("placa", placa));
                }
                if (chasis.Length > 0)
                {
                    sql += " AND [Chasis] COLLATE Latin1_general_CI_AI like '%' + @chasis + '%'";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("chasis", chasis));
                }
                if (motor.Length > 0)
                {
                    sql += " AND [Motor] COLLATE Latin1_general_CI_AI like '%' + @motor + '%'";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("motor", motor));
                }
            }

            using (MainEntities dbContext = new MainEntities())
            {
                var remoteQuery = this.CreateNoTrackingSet<Audit_Automotores>(dbContext);
                // Rows are read only for display, so they are not attached to the context.
                remoteQuery.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                ObjectQuery<Audit_Automotores> automotoresQuery = remoteQuery.
                                                                    Where(sql, parameters.ToArray());

                // Materialising first lets the projection below build entity instances in memory.
                // LINQ to Entities rejects constructing mapped entity types inside a query.
                List<Audit_Automotores> respuesta = automotoresQuery.OrderBy(i => i.Sist_Fecha).ToList();
                List<Reparacion_Automotores> reparacionAutomotor = respuesta.Select(x => new Reparacion_Automotores
                {
                    IdAutomotor = x.IdAutomotor,
                    Eliminado = x.Eliminado,
                    Placa = x.Placa,
                    Modelo = x.IdModelo.ToString(),
                    IdOperador = x.IdOperador,
                    Adicional = x.Adicional,
                    Ano = x.Ano,
                    Chasis = x.Chasis,
                    Color = x.Color,
                    Cuerpo = x.Cuerpo,
                    Descripcion = x.Descripcion,
                    IdMarca = x.IdMarca,
                    IdModelo = x.IdModelo,
                    IdTipo = x.IdTipo,
                    Motor = x.Motor,
                    Sist_Fecha = x.Sist_Fecha,
                    Sist_Usuario = x.Sist_Usuario
                })
                .ToList<Reparacion_Automotores>();

                // OrderBy is stable, so rows with the same Modelo keep their Sist_Fecha order.
                // Modelo is the model id as text, so ordering is by string. For example, "10"
                // sorts before "9".
                return reparacionAutomotor.OrderBy(i => i.Modelo).ToList();
            }
        }


        public IEnumerable<DataAccess.Reparacion_Automotores_Mantenimientos_Registros> AuditoriaManteniminetosRegistrosFind(bool todos, string opera, string idAuto, string tipoMant)
        {
            string sql = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();


            if (todos == false)
            {
                if (opera.Length > 0)
                {
                    // Throws FormatException or OverflowException for text that is not a valid
                    // int.
                    int IDopera = Convert.ToInt32(opera);
                    sql += " AND [IdOperador] = @IDopera";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDopera", IDopera));
                }
                if (idAuto.Length > 0)
                {
                    sql += " AND [IdAutomotor] = @idAuto";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("idAuto", idAuto));
                }
                if (tipoMant.Length > 0)
                {
                    // Converted to int before binding so the parameter type matches the numeric
                    // column.
                    int tipoMante = Convert.ToInt32(tipoMant);
                    sql += " AND [IdTipoMantenimiento] = @tipoMante";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("tipoMante", tipoMante));
                }
            }

            using (MainEntities dbContext = new MainEntities())
            {
                var remoteQuery = this.CreateNoTrackingSet<Audit_Mantenimientos_Registros>(dbContext);
                remoteQuery.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                ObjectQuery<Audit_Mantenimientos_Registros> mantenimientoQuery = remoteQuery.Where(sql, parameters.ToArray());

                // Sorted by change time first. The final sort below is stable, so each record's
                // changes stay in chronological order.
                List<Audit_Mantenimientos_Registros> respuesta = mantenimientoQuery.OrderBy(i => i.Sist_Fecha).ToList();
                List<Reparacion_Automotores_Mantenimientos_Registros> reparacionMantenimiento = respuesta.Select(x => new Reparacion_Automotores_Mantenimientos_Registros
                {
                    IdMantReg = x.IdMantReg,
                    Fecha = x.Fecha,
                    IdAutomotor = x.IdAutomotor,
                    Sist_Fecha = x.Sist_Fecha,
                    Sist_Usuario = x.Sist_Usuario
                    ,
                    TipoMantDescripcion = x.TipoMantDescripcion,
                    Eliminado = x.Eliminado,
                    IdTipoMantenimiento = x.IdTipoMantenimiento,
                    Observaciones = x.Observaciones,
                    Tipo = x.Tipo
                })
                .ToList<Reparacion_Automotores_Mantenimientos_Registros>();

                // Groups the history by maintenance record while keeping Sist_Fecha order within
                // each IdMantReg.
                return reparacionMantenimiento.OrderBy(i => i.IdMantReg).ToList();
            }
        }


        #endregion


        #region Tickets

        #region Auditoria Tickets
        /// <summary>
        /// Returns all audit rows for one ticket. If the ticket has no history, the list is empty.
        /// </summary>
        public List<Audit_Tickets> AuditoriaTicketsGet(int IdTicket)
        {
            using (var context = new MainEntities())
            {
                try
                {
                    List<Audit_Tickets> values = context.Audit_Tickets.Where(i => i.IdTicket == IdTicket).ToList();
                    return values;
                }
                catch
                {
                    throw;
                }
            }
        }


        public List<DataAccess.Tickets> AuditoriaTicketsFind(bool todos, string opera, string IdTicket, string Codigo, string IdCliente, string IdEstado, string IdResponsable)
        {
            string sql = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();


            if (todos == false)
            {
                if (opera.Length > 0)
                {
                    // Each numeric filter throws FormatException or OverflowException for bad
                    // input before the database is touched.
                    int IDopera = Convert.ToInt32(opera);
                    sql += " AND [IdOperador] = @IDopera";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDopera", IDopera));
                }
                if (Codigo.Length > 0)
                {
                    int IDCodigo = Convert.ToInt32(Codigo);
                    sql += " AND [Codigo] = @IDCodigo";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDCodigo", IDCodigo));
                }
                if (IdCliente.Length > 0)
                {
                    int IDClien = Convert.ToInt32(IdCliente);
                    sql += " AND [IdCliente] = @IDClien";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDClien", IDClien));
                }
                if (IdEstado.Length > 0)
                {
                    int IDestado = Convert.ToInt32(IdEstado);
                    sql += " AND [IdEstado] = @IDestado";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDestado", IDestado));
                }
                if (IdResponsable.Length > 0)
                {
                    int IDrespo = Convert.ToInt32(IdResponsable);
                    // This fragment also tests [IdOperador]. When both opera and IdResponsable are
                    // given, a row matches only if both values equal that column.
                    sql += " AND [IdOperador] = @IDrespo";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDrespo", IDrespo));
                }
                if (IdTicket.Length > 0)
                {
                    int IDticket = Convert.ToInt32(IdTicket);
                    sql += " AND [IdTicket] = @IDticket";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDticket", IDticket));
                }
            }

            using (MainEntities dbContext = new MainEntities())
            {
                var remoteQuery = this.CreateNoTrackingSet<Audit_Tickets>(dbContext);
                remoteQuery.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                ObjectQuery<Audit_Tickets> automotoresQuery = remoteQuery.Where(sql, parameters.ToArray());

                // Results are materialised and time-ordered before projecting to Tickets, since
                // entity types cannot be constructed inside the store query.
                List<Audit_Tickets> respuesta = automotoresQuery.OrderBy(i => i.Sist_Fecha).ToList();
                List<Tickets> ticket = respuesta.Select(x => new Tickets
                {
                    ID = x.IdTicket,
                    Codigo = x.Codigo,
                    Fecha_Recibido_Motorizado = x.Fecha_Recibido_Motorizado,
                    Fecha_Recibido_Agencia = x.Fecha_Recibido_Agencia,
                    IdOperador = x.IdOperador,
                    Factura1 = x.Factura1,
                    Factura2 = x.Factura2,
                    TotalOriginal1 = x.TotalOriginal1,
                    TotalOriginal2 = x.TotalOriginal2,
                    Total1 = x.Total1,
                    Total2 = x.Total2,
                    IdTipoCombustible = x.IdTipoCombustible,
                    IdMotorizado = x.IdMotorizado,
                    SolicitadoPorNombre = x.SolicitadoPorNombre,
                    Solicitado_Por_Telefono = x.Solicitado_Por_Telefono,
                    Sist_Usuario = x.Sist_Usuario,
                    Sist_Fecha = x.Sist_Fecha,
                    Pos_X = x.Pos_X,
                    Pos_Y = x.Pos_Y,
                    Mantenimientos_Registro_ID = x.Mantenimientos_Registro_ID,
                    IdCliente = x.IdCliente,
                    IdAutomotor = x.IdAutomotor,
                    IdTipoHoja = x.IdTipoHoja,
                    IdEstado = x.IdEstado,
                    EstadoTicket = x.EstadoTicket,
                    TipoTicket = x.TipoTicket,
                    IdBodega = x.IdBodega,
                    FechaFin = x.FechaFin,
                    MetodoPago = x.MetodoPago,
                    FechaInterno = x.FechaInterno,
                    EstaFacturado = x.EstaFacturado,
                    CodigoEstado = x.CodigoEstado,
                    FacturaSEQ = x.FacturaSEQ,
                    FacturaCorrelativo = x.FacturaCorrelativo,
                    FacturaGUID = x.FacturaGUID,
                    IdContador = x.IdContador,
                    Siniestro = x.Siniestro,
                    Anulada = x.Anulada,
                    Finalizado = x.Finalizado,
                })
                .ToList<Tickets>();

                // The stable sort on ID keeps each ticket's changes in Sist_Fecha order. For
                // example, ticket 5 edited at 09:00 and 11:00 lists the 09:00 row first.
                return ticket.OrderBy(i => i.ID).ToList();
            }
        }
        #endregion

        #endregion
    }
}
