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
        public List<DataAccess.Tickets> AuditoriaTicketsFind(bool todos, string opera, string IdTicket, string Codigo, string IdCliente, string IdEstado, string IdResponsable)
        {
            // Every fragment added here starts with " AND ", which the query step relies on when
            // it cuts the first five characters.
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
                    // The parameter name is given without the @ sign, and it must match the
                    // @IDopera placeholder in the fragment for the value to bind.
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
                // The order of the filter blocks only changes the order of the fragments. Since
                // they are all joined by AND, the matching rows are the same.
                if (IdTicket.Length > 0)
                {
                    int IDticket = Convert.ToInt32(IdTicket);
                    sql += " AND [IdTicket] = @IDticket";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDticket", IDticket));
                }
            }

            // The context lives only for this block. The results are fully materialised as lists
            // before it is disposed.
            using (MainEntities dbContext = new MainEntities())
            {
                var remoteQuery = this.CreateNoTrackingSet<Audit_Tickets>(dbContext);
                // With NoTracking the returned audit entities are not attached to dbContext, so
                // nothing depends on the context after the block ends.
                remoteQuery.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                ObjectQuery<Audit_Tickets> automotoresQuery = sql.Length == 0 ? remoteQuery : remoteQuery.Where(sql.Substring(5), parameters.ToArray());

                // Results are materialised and time-ordered before projecting to Tickets, since
                // entity types cannot be constructed inside the store query.
                List<Audit_Tickets> respuesta = automotoresQuery.OrderBy(i => i.Sist_Fecha).ToList();
                // Each audit row becomes one Tickets object, with IdTicket copied into ID. A
                // ticket changed several times therefore appears once per audit row, not once per
                // ticket.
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
    }
}
