/*
 * Saves a client's employee record after optional validation. An existing row found by client id
 * is updated, and if there is none a new row is inserted; the outcome comes back as a
 * ModificacionUI_V2 with a code and a message. The file also reads a client's addresses without
 * tracking them, and calls function imports for client types, fiscal responsibilities and taxes,
 * which report their outcome through an output parameter. It also lists the distinct tax codes
 * from a view. Each public method opens and disposes its own context, so no state is shared
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;

using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Clientes Empleados
        /// <summary>
        /// Checks the required lookup ids in a fixed order and returns at the first one equal to
        /// zero, so each call reports at most one message. A result with code 0 and an empty
        /// message means the checks passed. Pension, ARL and caja de compensacion all report code
        /// 109, so only the message tells them apart.
        /// </summary>
        private ModificacionUI_V2 ValidateClienteEmpleado(Clientes_Empleados clientes)
        {
            ModificacionUI_V2 res = ModificacionUI_V2.sbNuevo();
            res.iCodErr = 0;
            res.sDesErr = string.Empty;

            // A record marked Deleted passes at once, because none of its field values will be
            // stored.
            if (clientes.ChangeTracker.State == EntityStateLocal.Deleted)
                return res;

            // Example: if IdCentroCosto and IdCargo are both 0, only code 102 (centro de costo)
            // comes back, since the method returns on the first check that fails.
            if (clientes.IdCentroCosto == 0)
            {
                res.iCodErr = 102;
                res.sDesErr = "Debe seleccionar el centro de costo";
                return res;
            }

            if (clientes.IdTipoContrato == 0)
            {
                res.iCodErr = 103;
                res.sDesErr = "Debe seleccionar el tipo de contrato";
                return res;
            }

            if (clientes.IdCargo == 0)
            {
                res.iCodErr = 107;
                res.sDesErr = "Debe seleccionar el cargo";
                return res;
            }

            if (clientes.IdEps == 0)
            {
                res.iCodErr = 108;
                res.sDesErr = "Debe seleccionar la EPS";
                return res;
            }

            if (clientes.IdPension == 0)
            {
                res.iCodErr = 109;
                res.sDesErr = "Debe seleccionar el fondo de pension";
                return res;
            }

            if (clientes.IdArl == 0)
            {
                res.iCodErr = 109;
                res.sDesErr = "Debe seleccionar la ARL";
                return res;
            }

            if (clientes.IdCajaCompensacion == 0)
            {
                res.iCodErr = 109;
                res.sDesErr = "Debe seleccionar la caja de compensacion";
                return res;
            }

            return res;
        }

        /// <summary>
        /// esClin chooses which group of columns is copied onto an existing row. When it is false,
        /// the payroll fields are copied: cargo, EPS, pension, cesantias, ARL, caja, bank and
        /// account type. When it is true, the agenda fields are copied: specialty, medical
        /// registry, consulting room, color, duration, hours, signature, notes and Activo. A new
        /// record is inserted whole whatever esClin is.
        /// </summary>
        public ModificacionUI_V2 ClientesEmpleadosSaveChanges(Clientes_Empleados cliente, bool esClin)
        {
            ModificacionUI_V2 res = ModificacionUI_V2.sbNuevo();
            res.iCodErr = 0;
            res.sDesErr = string.Empty;

            try
            {
                // Validation runs only when ValidarDatos is set. Its first error is returned as it
                // is, before the database is touched.
                if (ValidarDatos)
                {
                    ModificacionUI_V2 resValidacion = ValidateClienteEmpleado(cliente);
                    if (resValidacion.iCodErr != 0)
                    {
                        return resValidacion;
                    }
                }

                using (MainEntities db = new MainEntities())
                {
                    // The query is deferred, so Count() and every First() call run it again. The
                    // context resolves each result to the same tracked entity, so all the
                    // assignments below land on one object.
                    var cli = db.Clientes_Empleados.Where(list => list.IdCliente == cliente.IdCliente);
                    if (cli.Count() > 0)
                    {
                        if (!esClin)
                        {
                            cli.First().IdCargo = cliente.IdCargo;
                            cli.First().IdEps = cliente.IdEps;
                            cli.First().IdPension = cliente.IdPension;
                            cli.First().IdCentroCosto = cliente.IdCentroCosto;
                            cli.First().IdSucursal = cliente.IdSucursal;
                            cli.First().IdTipoContrato = cliente.IdTipoContrato;
                            cli.First().IdCesantias = cliente.IdCesantias;
                            cli.First().IdCajaCompensacion = cliente.IdCajaCompensacion;
                            cli.First().IdArl = cliente.IdArl;
                            cli.First().IdBanco = cliente.IdBanco;
                            cli.First().IdTipoCuenta = cliente.IdTipoCuenta;
                        }
                        else
                        {
                            cli.First().IdCargo = cliente.IdCargo;
                            cli.First().IdCentroCosto = cliente.IdCentroCosto;
                            cli.First().IdSucursal = cliente.IdSucursal;
                            cli.First().IdEspecialidad = cliente.IdEspecialidad;
                            cli.First().RegistroMedico = cliente.RegistroMedico;
                            cli.First().IdConsultorio = cliente.IdConsultorio;
                            cli.First().ColorAgenda = cliente.ColorAgenda;
                            cli.First().DuracionCita = cliente.DuracionCita;
                            cli.First().HoraInicio = cliente.HoraInicio;
                            cli.First().HoraFin = cliente.HoraFin;
                            cli.First().Firma = cliente.Firma;
                            cli.First().Observaciones = cliente.Observaciones;
                            cli.First().Activo = cliente.Activo;
                        }

                        // DetectChanges compares the tracked values with their originals. If the
                        // posted values equal the stored ones, the entity stays Unchanged and the
                        // method returns code 0 without saving.
                        db.ChangeTracker.DetectChanges();

                        if (db.Entry(cli.First()).State == System.Data.Entity.EntityState.Unchanged)
                        {
                            return res;
                        }

                        // The tracked row replaces the incoming object, so ApplyChanges works on
                        // the entity already attached to this context and not on the detached
                        // copy.
                        cliente = cli.First();
                    }
                    else
                    {
                        // When no row exists for this IdCliente, the incoming object is marked
                        // Added so ApplyChanges inserts it with all of its fields.
                        cliente.MarkAsAdded();
                    }
                    db.ApplyChanges(cliente);

                    // If SaveChanges affects no rows, res keeps code 0 with an empty message
                    // rather than reporting 105.
                    if (db.SaveChanges() > 0)
                    {
                        return Utilidades.Utilidades.DelvolverResultado(105, "Guardado Correctamente!");
                    }

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Common.ClientesSaveChanges() [ERROR]:" + ex.GetBaseException().Message + " - " + ex.Message);
                // The text from ObtenerMensajeError is preferred, and the raw exception message is
                // used only when that text is null or empty; either way the caller gets code 106.
                var mensaje = ObtenerMensajeError(ex);
                var MensajeDeError = string.IsNullOrEmpty(mensaje) ? ex.Message : mensaje;
                res = Utilidades.Utilidades.DelvolverResultado(106, MensajeDeError);
            }
            return res;
        }

        #endregion

        #region Clientes Direcciones
        /// <summary>
        ///  Cliete Direcciones
        /// </summary>
        public IEnumerable<Clientes_Direcciones> ClientesDirGet(int idCliente)
        {
            using (var db = new MainEntities())
            {
                // The entities are read without tracking, and the list is built before the context
                // is disposed, so the caller can enumerate it after this method returns.
                var result = db.Clientes_Direcciones.AsNoTracking()
                                    .Where(c => c.IdCliente == idCliente)
                                    .ToList();
                return result;
            }
        }
        #endregion

        #region Clientes Tipos
        public bool ClientesTiposUpdate(int idCliente, string tipos)
        {
            var res = false;

            using (var db = new MainEntities())
            {
                // The function fills the output parameter exito. Success is reported only when it
                // comes back as DBNull, so any returned value, including 0, reads as failure.
                ObjectParameter codErr = new ObjectParameter("exito", typeof(int));
                db.ClientesTiposUpdate(idCliente, tipos, codErr);
                if (codErr.Value == System.DBNull.Value)
                    res = true;
            }
            return res;
        }
        #endregion
        #region Clientes Responsab. Fiscal
        public bool ClientesRespFiscalUpdate(int idCliente, string respon)
        {
            var res = false;

            using (var db = new MainEntities())
            {
                // The same output rule applies: true only when exito is DBNull after the call.
                ObjectParameter codErr = new ObjectParameter("exito", typeof(int));
                db.ClientesRespFiscalUpdate(idCliente, respon, codErr);
                if (codErr.Value == System.DBNull.Value)
                    res = true;
            }
            return res;
        }
        #endregion
        #region Clientes Tributos
        /// <summary>
        ///  Clientes Tributos
        /// </summary>
        public bool ClientesTributoslUpdate(int idCliente, string trib)
        {
            var res = false;

            using (var db = new MainEntities())
            {
                // The same output rule applies: true only when exito is DBNull after the call.
                ObjectParameter codErr = new ObjectParameter("exito", typeof(int));
                db.ClientesTributosUpdate(idCliente, trib, codErr);
                if (codErr.Value == System.DBNull.Value)
                    res = true;
            }
            return res;
        }
        /// <summary>
        ///  Clientes Tributos
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesTributos(int idCliente)
        {
            // The named store command runs on every call before the view is read. The view is then
            // filtered by client and each CodTipo is projected into Descripcion. Distinct removes
            // repeated codes, so a client with the same tax type twice gets one entry.
            using (var db = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)db).ObjectContext.ExecuteStoreCommand("COMANDO_TRIBUTOS_FACT_ELECTRONICA", Array.Empty<object>());
                var result = db.VTributosFactElectronica.AsNoTracking()
                                    .Where(c => c.IdCliente == idCliente)
                                            .Select(c => new EntidadBaseUI { Descripcion = c.CodTipo })
                                                  .Distinct()
                                .ToList();
                return result;
            }
        }
        #endregion
    }
}
