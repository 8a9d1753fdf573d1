/*
 * Lists client addresses as combo entries from a database view, saves bank account changes and
 * reports the outcome as a ModificacionUI_V2, and passes check-digit calculations to shared tools.
 * The database methods each open and dispose their own context, so calls share no state.
 */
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
using Lansazo.Utilidades;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;
using System.Configuration;
using System.Runtime.Caching;

namespace Lansazo.WcfService
{
    public partial class Common
    { 
        public IEnumerable<EntidadBaseUI> ClientesDireccionesAllFillCombos()
        {
            using (var dbContext = new MainEntitiesViews())
            {
                // The timeout comes from the commandTimeout app setting; int.Parse throws if that
                // setting is missing or is not an integer.
                dbContext.Database.CommandTimeout = int.Parse(ConfigurationManager.AppSettings["commandTimeout"]);

                IEnumerable<EntidadBaseUI> get =
                    dbContext.VClientesDir_DetFin.Select(x => new EntidadBaseUI
                    {
                        Codigo = x.IdClienteDir,
                        Descripcion = x.NomCliente + " / " + (x.Nota == null ? "" : x.Nota.Trim()) + " / " + (x.NomCiudad ?? "") + " / " + (x.Direccion == null ? "" : x.Direccion.Trim()),
                        VActiva = true
                    }).Distinct();

                // ToList runs the query while the context is still open; returning the lazy query
                // would fail once the context is disposed.
                return get.ToList();
            }
        }

        #region Modificaciones

        //GENERALES
        private ModificacionUI_V2 CreateEmptyModificacion(Clientes_Empleados_Bancos cuenta)
        {
            // Starts with no error and an empty message; the account argument is not read.
            ModificacionUI_V2 m = new ModificacionUI_V2();
            m.IdError = 0;
            m.Mensaje = "";

            return m;
        }

        //CUENTAS BANCARIAS
        public ModificacionUI_V2 CuentasBancosSaveChanges(Clientes_Empleados_Bancos cuenta)
        {
            ModificacionUI_V2 valid, inner = new ModificacionUI_V2();

            inner = CreateEmptyModificacion(cuenta);
            if (inner.IdError != 0)
            {
                return inner;
            }

            using (MainEntities dbContext = new MainEntities())
            {
                try
                {
                    // Attaches the account with its changes to this context so SaveChanges can
                    // write them.
                    dbContext.ApplyChanges(cuenta);

                    // Zero affected rows counts as a failure and returns a friendly error instead
                    // of values.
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
                    // Failures are logged with their messages and stack trace, then returned as an
                    // error result instead of being thrown to the caller.
                    NLogManager.Error(new NLogManager.ParametrosLog("Se produjo un problema ", ex.ExceptionErrorMensajes(), " ", ex.StackTrace));

                    string msg = this.DevMessageExeption(ex);
                    // Falls back to the stack trace when the developer message is empty.
                    return MessageErrorUI_V2.ErrorMsg(Codigos.MessageFriendly, !String.IsNullOrEmpty(msg) ? msg : ex.StackTrace);
                }
            }

            return valid;
        }

        //CARACTERISTICAS
        public string CalculateCheckDigitChile(string identification)
        {
            // Delegates entirely to the shared tool, as the next method does.
            return Lansazo.Utilidades.Tools.CalculateCheckDigitChile(identification);
        }

        public string CalculateCheckDigit(string identification)
        {
            return Lansazo.Utilidades.Tools.CalculateCheckDigit(identification);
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
    }
    #endregion




}
