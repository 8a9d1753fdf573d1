using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceProcess;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;
using System.Configuration;
using System.Runtime.Caching;

namespace Lansazo.WcfService
{
    public partial class Common
    { 
        /// <summary>
        /// Builds one combo entry per client address; the description joins client name, trimmed
        /// note, city name and trimmed address with " / ", so null parts leave an empty slot
        /// between separators.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesDireccionesAllFillCombos()
        {
            using (var dbContext = new MainEntitiesViews())
            {
                // The timeout comes from the "commandTimeout" app setting; int.Parse throws when
                // the setting is missing or not an integer, before any query runs.
                dbContext.Database.CommandTimeout = int.Parse(ConfigurationManager.AppSettings["commandTimeout"]);

                // Distinct is applied to the projected entries, so duplicate rows from the view
                // collapse only when Codigo, Descripcion and VActiva all match.
                IEnumerable<EntidadBaseUI> get =
                    dbContext.VClientesDir_DetFin.Select(x => new EntidadBaseUI
                    {
                        Codigo = x.IdClienteDir,
                        Descripcion = x.NomCliente + " / " + (x.Nota == null ? "" : x.Nota.Trim()) + " / " + (x.NomCiudad ?? "") + " / " + (x.Direccion == null ? "" : x.Direccion.Trim()),
                        VActiva = true
                    }).Distinct();

                // The query runs here, while the context is still open; returning the lazy
                // sequence would fail once the using block disposes the context.
                return get.ToList();
            }
        }

        #region Modificaciones

        //GENERALES
        private ModificacionUI_V2 CreateEmptyModificacion(Clientes_Empleados_Bancos cuenta)
        {
            // Starts a result with IdError 0 and an empty message, which callers read as "no error
            // so far".
            ModificacionUI_V2 m = new ModificacionUI_V2();
            m.IdError = 0;
            m.Mensaje = "";

            return m;
        }

        //CUENTAS BANCARIAS
        public ModificacionUI_V2 CuentasBancosSaveChanges(Clientes_Empleados_Bancos cuenta)
        {
            ModificacionUI_V2 valid, inner = new ModificacionUI_V2();

            // The result of CreateEmptyModificacion replaces the object created on the declaration
            // line, so only this instance is returned or filled.
            inner = CreateEmptyModificacion(cuenta);
            if (inner.IdError != 0)
            {
                return inner;
            }

            using (MainEntities dbContext = new MainEntities())
            {
                try
                {
                    // Attaches the entity with its tracked state so that SaveChanges writes the
                    // insert, update or delete it carries.
                    dbContext.ApplyChanges(cuenta);

                    // Zero affected rows is reported as a friendly save error rather than as
                    // success.
                    if (dbContext.SaveChanges() > 0)
                    {
                        inner.valores.Add(General.ExtraeValoresModificacion_V3(cuenta));
                    }
                    else
                    {
                        return MessageErrorUI_V2.ErrorMsg(Codigos.MessageFriendly, Mensajes.ErrorGuardarLosCambios);
                    }

                    valid = inner;
                }
                catch (Exception ex)
                {
                    // Failures are logged with message and stack trace, then returned as a
                    // friendly error; when no developer message is produced, the stack trace is
                    // sent as the message.
                    NLogManager.Error(new NLogManager.ParametrosLog("Se produjo un problema ", ex.ExceptionErrorMensajes(), " ", ex.StackTrace));

                    string msg = this.DevMessageExeption(ex);
                    return MessageErrorUI_V2.ErrorMsg(Codigos.MessageFriendly, !String.IsNullOrEmpty(msg) ? msg : ex.StackTrace);
                }
            }

            return valid;
        }

        //CARACTERISTICAS
        public string CalculateCheckDigitChile(string identification)
        {
            return Lansazo.GlobalHelper.General.CalculateCheckDigitChile(identification);
        }

        public string CalculateCheckDigit(string identification)
        {
            return Lansazo.GlobalHelper.General.CalculateCheckDigit(identification);
        }

        public async Task<string> CodigoPostalGet(string direccion, int idCiudad, int idPais)
        {
            return null;
        }

        public async Task<string> CodigoPostalGetV2(string direccion, int idCiudad, int idPais)
        {
            return null;            
        }



        //INVENTARIOS
        /// <summary>
        /// Checks run in order and the first failure is returned with its own error code; IdError 0
        /// means the inventory record may be saved.
        /// </summary>
        private ModificacionUI_V2 ValidateInventario(Inventarios vInventario)
        {
            ModificacionUI_V2 valid = new ModificacionUI_V2(), inner;
            valid.IdError = 0;
            valid.Mensaje = "";

            inner = HacerModificacionInventarios(vInventario);
            if (inner.IdError != 0)
                return inner;

            // A record being deleted skips every data and unit check below.
            if (vInventario.ChangeTracker.State == ObjectState.Deleted)
                return valid;

            if (String.IsNullOrEmpty(vInventario.Comprobante_IdComprobanteNumero))
            {
                valid.IdError = 102;
                valid.Mensaje = Mensajes.ValorIngresadoDebeSerUnEnteroPositivoMayorUno;
                return valid;
            }

            if (vInventario.LetraRM == null || vInventario.LetraRM == "")
            {
                valid.IdError = 103;
                valid.Mensaje = Mensajes.DebeSeleccionarCertificado;
                return valid;
            }

            // Codes 103 and 107 report the same message but are kept apart by their codes.
            if (vInventario.Certificado == false)
            {
                valid.IdError = 107;
                valid.Mensaje = Mensajes.DebeSeleccionarCertificado;
                return valid;
            }

            if (vInventario.HallmarkValor == false)
            {
                // A null hallmark weight counts as zero, so it fails this check.
                if ((vInventario.PesoGramosHallmark ?? 0) <= 0)
                {
                    valid.IdError = 108;
                    valid.Mensaje = Mensajes.CorregirPesoHallmark;
                    return valid;
                }
            }

            if (vInventario.HallmarkUnidad == false)
            {
                if (vInventario.PesoGramosUnidad <= 0)
                {
                    valid.IdError = 109;
                    valid.Mensaje = Mensajes.CorregirPesoUnidades;
                    return valid;
                }
            }

            if (ValidarEncabezadoInventario(vInventario.Descripcion, vInventario.Comprobante_IdComprobanteNumero))
            {
                valid.IdError = 122;
                valid.Mensaje = Mensajes.PuntoVentaNoConfiguradoEnNroComprobantes;
                return valid;
            }

            // The sales point check applies only to new records.
            if (vInventario.ChangeTracker.State == ObjectState.Added)
            {
                if (ValidarPuntoVenta(vInventario.Comprobante_IdComprobanteNumero))
                {
                    valid.IdError = 104;
                    valid.Mensaje = Mensajes.ElPuntoVentaNoExisteEnEmpleados_Puntoventa;
                    return valid;
                }
            }

            if (vInventario.IdUnidadPeso != null)
            {
                var units = this.UnidadesGet();

                // Units are matched by a case-insensitive substring of their description;
                // FirstOrDefault gives null when nothing matches, and the property reads that
                // follow assume a match exists.
                UnidadesUI grams = units.FirstOrDefault(x => x.Descripcion.ToLower().IndexOf(Mensajes.gramo) != -1);
                UnidadesUI karat = units.FirstOrDefault(x => x.Descripcion.ToLower().IndexOf(Mensajes.quilates) != -1);

                int? idUnitByDefault = karat.IdUnidad;

                if (idUnitByDefault == null)
                {
                    valid.IdError = 124;
                    valid.Mensaje = Mensajes.UnidadesDeMedidaMalConfigurada;
                    return valid;
                }

                int? idUnitKaratDesc = grams.IdUnidad;

                if (idUnitKaratDesc == null)
                {
                    valid.IdError = 125;
                    valid.Mensaje = Mensajes.UnidadesDeMedidaNoConfiguradaCorrectamenteParaVariarElPesoEnQuilates;
                    return valid;
                }


                // When both matched units are present but have different ids, the result carries
                // error 123 with no message.
                if (idUnitKaratDesc != idUnitByDefault)
                {
                    valid.IdError = 123;
                    return valid;
                }
            }

            return valid;
        }
    }
    #endregion




}
