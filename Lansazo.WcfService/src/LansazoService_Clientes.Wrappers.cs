/*
 * Exposes client, employee, address, quota, bank-account and check-digit operations on the SOAP
 * service, each by building a new Common and forwarding its arguments unchanged. The SaveChanges
 * methods come in pairs: the plain form converts the data layer's ModificacionUI_V2 through
 * General.ConvertFromNewV2ToEntidadBaseUI into an EntidadBaseUI, while the _V2 form returns it as
 * is. Every method catches any exception, wraps it in a LansazoException inside a FaultException
 * that is passed to ExceptionList.AddException rather than thrown here, and once that call returns
 * gives back null, false or 0, so the fallback value is the caller's only direct sign of failure.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.General;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Returns the EntidadBaseUI shape of the save result; ClientesEmpleadosSaveChanges_V2
        /// gives the full ModificacionUI_V2. esClin is passed to the data layer untouched.
        /// </summary>
        public EntidadBaseUI ClientesEmpleadosSaveChanges(Clientes_Empleados cliente, bool esClin)
        {
            try
            {
                var dal = new Common();
                // The conversion runs inside the try, so an error in
                // General.ConvertFromNewV2ToEntidadBaseUI is recorded and yields null just like a
                // data-layer error.
                return General.ConvertFromNewV2ToEntidadBaseUI(dal.ClientesEmpleadosSaveChanges(cliente, esClin));
            }
            catch (Exception ex)
            {
                // The fault is built from a summary text, ExceptionList.GetDetailedMessage(ex), a
                // label naming the operation and ExceptionList.GetStack(ex), then handed to
                // AddException instead of being thrown here.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesEmpleadosSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesEmpleadosSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                // Null here means the save failed and was recorded; callers should not read it as
                // an empty result.
                return null;
            }
        }

        /// <summary>
        /// Same data-layer call as ClientesEmpleadosSaveChanges, but the ModificacionUI_V2 is
        /// returned without conversion.
        /// </summary>
        public ModificacionUI_V2 ClientesEmpleadosSaveChanges_V2(Clientes_Empleados cliente, bool esClin)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesEmpleadosSaveChanges(cliente, esClin);
            }
            catch (Exception ex)
            {
                // The recorded fault uses the same texts as the plain overload, so ExceptionList
                // entries do not show which of the two overloads failed.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesEmpleadosSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesEmpleadosSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                // The _V2 overload returns null on failure too, so ModificacionUI_V2 callers need
                // the same null check.
                return null;
            }
        }

        public IEnumerable<Clientes_Direcciones> ClientesDirGet(int idCliente)
        {
            try
            {
                var dal = new Common();
                // The address list from Common.ClientesDirGet is returned directly, with no
                // projection or ToList here.
                return dal.ClientesDirGet(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesDirGet.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesDirGet en LansazoService", ExceptionList.GetStack(ex))));
                // Null from this method means a recorded failure, so it should not be read as a
                // client with no addresses.
                return null;
            }
        }

        /// <summary>
        /// tipos is forwarded as a single string; this wrapper does no splitting or parsing of it.
        /// </summary>
        public bool ClientesTiposUpdate(int idCliente, string tipos)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesTiposUpdate(idCliente, tipos);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesTiposUpdate.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesTiposUpdate en LansazoService", ExceptionList.GetStack(ex))));
                // On failure false is returned, the same value the data layer can return, so false
                // alone does not show whether an exception occurred.
                return false;
            }

        }

        public bool ClientesRespFiscalUpdate(int idCliente, string respon)
        {
            try
            {
                var dal = new Common();
                // respon is passed through as a raw string, as in ClientesTiposUpdate.
                return dal.ClientesRespFiscalUpdate(idCliente, respon);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesRespFiscalUpdate.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesRespFiscalUpdate en LansazoService", ExceptionList.GetStack(ex))));
                return false;
            }
        }

        public bool ClientesTributoslUpdate(int idCliente, string trib)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesTributoslUpdate(idCliente, trib);
            }
            catch (Exception ex)
            {
                // The recorded fault labels this operation ClientesTributosUpdate, so that is the
                // text to search for in ExceptionList.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesTributosUpdate.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesTributosUpdate en LansazoService", ExceptionList.GetStack(ex))));
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesTributos(int idCliente)
        {
            try
            {
                var dal = new Common();
                // The EntidadBaseUI items from Common.ClientesTributos are returned unchanged;
                // null signals a recorded failure.
                return dal.ClientesTributos(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesTributos.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesTributos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<Lansazo.DataAccess.CombosUI4> ClientesResponsabilidades(int idCliente)
        {
            try
            {
                var dal = new Common();
                // Uses the fully qualified CombosUI4 type from Lansazo.DataAccess. The using list
                // imports more than one namespace, so this qualification avoids an ambiguous type
                // reference.
                return dal.ClientesResponsabilidades(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesResponsabilidades.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesResponsabilidades en LansazoService", ExceptionList.GetStack(ex))));
                // Like the other list methods, failure yields null rather than an empty sequence.
                return null;
            }
        }

        public bool ClienteDuplicado(string Identificacion, int TipoIdent)
        {
            try
            {
                var dal = new Common();
                // Takes only the identification and its type; ClienteDuplicado_V2 adds the client
                // and establishment ids.
                return dal.ClienteDuplicado(Identificacion, TipoIdent);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClienteDuplicado.", ExceptionList.GetDetailedMessage(ex),
                                "ClienteDuplicado en LansazoService", ExceptionList.GetStack(ex))));
                return false;
            }
        }

        /// <summary>
        /// IdCliente and IdEstablec default to 0 and are forwarded as given, so a caller that omits
        /// them sends 0 for both.
        /// </summary>
        public bool ClienteDuplicado_V2(string Identificacion, int TipoIdent, int IdCliente = 0, int IdEstablec = 0)
        {
            try
            {
                var dal = new Common();
                return dal.ClienteDuplicado_V2(Identificacion, TipoIdent, IdCliente, IdEstablec);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClienteDuplicado.", ExceptionList.GetDetailedMessage(ex),
                                "ClienteDuplicado en LansazoService", ExceptionList.GetStack(ex))));
                // The fault texts are shared with ClienteDuplicado, and failure returns false, the
                // same value as a negative answer.
                return false;
            }
        }

        /// <summary>
        /// All seven filters, including the clitipo array, go to Common.ClientesFind unchanged;
        /// null or empty values are not checked here.
        /// </summary>
        public IEnumerable<Clientes> ClientesFind(bool todos, string regimen, string tipoIdentificacion, string ciudad,
                                                string identificacion, string nombre, int[] clitipo)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesFind(todos, regimen, tipoIdentificacion, ciudad, identificacion, nombre, clitipo);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesFind.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesFind en LansazoService", ExceptionList.GetStack(ex))));
                // A search failure returns null, which callers must check before enumerating the
                // Clientes results.
                return null;
            }
        }

        /// <summary>
        /// esOcul defaults to false when omitted; tipoClientes and disable are forwarded as given.
        /// </summary>
        public IEnumerable<CombosUI> ClientesFillsCombosbyBasic(int[] tipoClientes, bool disable, bool esOcul = false)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesFillsCombosbyBasic(tipoClientes, disable, esOcul);
            }
            catch (Exception ex)
            {
                // The fault is labelled ClientesFillCombosTipo rather than with this method's
                // name, which matters when searching ExceptionList.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesFillCombosTipo.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesFillCombosTipo en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        /// <summary>
        /// idCliente arrives as a string here, unlike the int ids of the neighbouring methods, and
        /// is passed to the data layer without conversion.
        /// </summary>
        public IEnumerable<ClientesDirUI> ClientesContactosFillCombos(string idCliente)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesContactosFillCombos(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesContactosFillCombos.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesContactosFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombos(int[] TipoCliente, bool disable)
        {
            try
            {
                var dal = new Common();
                // TipoCliente is an array and disable a flag; both are forwarded and the
                // EmpleadosIU items come back unchanged.
                return dal.ClientesEmpleadosFillCombos(TipoCliente, disable);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesEmpleadosFillCombos.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesEmpleadosFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        /// <summary>
        /// Takes an array of client ids rather than types; its fault texts reuse the
        /// ClientesEmpleadosFillCombos label.
        /// </summary>
        public IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombosById(int[] idCliente)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesEmpleadosFillCombosById(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesEmpleadosFillCombos.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesEmpleadosFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        /// <summary>
        /// idEmpresa is nullable and a null value is forwarded as is.
        /// </summary>
        public IEnumerable<EntidadBaseUI> EmpleadosNominaFillCombosByDesprendible(int? idEmpresa)
        {
            try
            {
                var dal = new Common();
                return dal.EmpleadosNominaFillCombosByDesprendible(idEmpresa);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error EmpleadosNominaFillCombosByDesprendible.", ExceptionList.GetDetailedMessage(ex),
                                "EmpleadosNominaFillCombosByDesprendible en LansazoService", ExceptionList.GetStack(ex))));
                // Failure yields null after the fault is recorded under this method's own label.
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesTiposFillsCombos()
        {
            try
            {
                var dal = new Common();
                return dal.ClientesTiposFillsCombos();
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesTiposFillsCombos.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesTiposFillsCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesTiposSelect(int idCliente)
        {
            try
            {
                var dal = new Common();
                // Returns the EntidadBaseUI entries that Common.ClientesTiposSelect gives for one
                // client id.
                return dal.ClientesTiposSelect(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesTiposSelect.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesTiposSelect en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<CombosUI4> ClientesResFiscalSelect(int idCliente)
        {
            try
            {
                var dal = new Common();
                // This method names its return type CombosUI4 without the Lansazo.DataAccess
                // qualification used by ClientesResponsabilidades and ClientesTipoTributoSelect.
                return dal.ClientesResFiscalSelect(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesResFiscalSelect.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesResFiscalSelect en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<Lansazo.DataAccess.CombosUI4> ClientesTipoTributoSelect(int idCliente)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesTipoTributoSelect(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesTipoTributoSelect.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesTipoTributoSelect en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<Clientes_Tipos> ClientesTiposFind(int[] idTipoCliente)
        {
            try
            {
                var dal = new Common();
                // idTipoCliente is an array passed through unchanged; it is not checked for null
                // or empty here.
                return dal.ClientesTiposFind(idTipoCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesTiposFind.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesTiposFind en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<Clientes_Especial> ClientesEspecialGet(int idCliente)
        {
            try
            {
                var dal = new Common();
                // The Clientes_Especial rows for the client are returned directly from the data
                // layer.
                return dal.ClientesEspecialGet(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al obtener ClientesEspecialGet.", ExceptionList.GetDetailedMessage(ex), 
                    "ClientesEspecialGet en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<Clientes_Contactos> ClientesContactosGet(int idCliente)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesContactosGet(idCliente);
            }
            catch (Exception ex)
            {
                // Contacts are read through Common.ClientesContactosGet, but the recorded fault
                // texts name ClientesEspecialGet, so look for that label in ExceptionList.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al obtener ClientesEspecialGet.", ExceptionList.GetDetailedMessage(ex), 
                    "ClientesEspecialGet en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public EntidadBaseUI ClientesContactosSaveChanges(Clientes_Contactos cliCont)
        {
            try
            {
                var dal = new Common();
                // Same split as the employee save: this overload converts the ModificacionUI_V2
                // into an EntidadBaseUI, while ClientesContactosSaveChanges_V2 returns it
                // unconverted.
                return General.ConvertFromNewV2ToEntidadBaseUI(dal.ClientesContactosSaveChanges(cliCont));
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error ClientesContactosSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                    "ClientesContactosSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public ModificacionUI_V2 ClientesContactosSaveChanges_V2(Clientes_Contactos cliCont)
        {
            try
            {
                var dal = new Common();
                // Returns the ModificacionUI_V2 from the contact save without conversion; null on
                // failure.
                return dal.ClientesContactosSaveChanges(cliCont);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error ClientesContactosSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                    "ClientesContactosSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        /// <summary>
        /// fechaIni and fechaFin are strings and are not parsed here, so their format is whatever
        /// Common.CrearCuposProductos accepts; cantidad is a decimal passed unchanged.
        /// </summary>
        public bool CrearCuposProductos(int idCliente, string fechaIni, string fechaFin, decimal cantidad)
        {
            try
            {
                var datos = new Common();
                return datos.CrearCuposProductos(idCliente, fechaIni, fechaFin, cantidad);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al CrearCuposProductos.", ExceptionList.GetDetailedMessage(ex),
                    "CrearCuposProductos en LansazoService", ExceptionList.GetStack(ex))));
                return false;
            }
        }

        public IEnumerable<VClientesDir_Det> ClientesDireccionesFind(bool todos, string codigo,
                                                                    int[] clitipos)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesDireccionesFind(todos, codigo, clitipos);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al ClientesDireccionesFind.", ExceptionList.GetDetailedMessage(ex),
                    "ClientesDireccionesFind en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        /// <summary>
        /// idCli and idInv are strings, not ints, and reach the data layer without conversion.
        /// </summary>
        public IEnumerable<VClientesInvCupos> ClientesInventariosCuposFind(bool todos, string idCli,
                                                                            string idInv)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesInventariosCuposFind(todos, idCli, idInv);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al ClientesInventariosCuposFind.", ExceptionList.GetDetailedMessage(ex),
                    "ClientesInventariosCuposFind en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public EntidadBaseUI ClientesDirSaveChanges(Clientes_Direcciones dir)
        {
            try
            {
                var dal = new Common();
                // The address save uses the same conversion to EntidadBaseUI as the other plain
                // SaveChanges methods.
                return General.ConvertFromNewV2ToEntidadBaseUI(dal.ClientesDirSaveChanges(dir));
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesDirSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesDirSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                // Null here covers any failure in either the save or the conversion step.
                return null;
            }
        }

        public ModificacionUI_V2 ClientesDirSaveChanges_V2(Clientes_Direcciones dir)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesDirSaveChanges(dir);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesDirSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesDirSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public EntidadBaseUI ClientesInvCupSaveChanges(Clientes_Inventarios_Cupos cup)
        {
            try
            {
                var dal = new Common();
                // Quota saves follow the same pairing: this overload returns EntidadBaseUI, the
                // _V2 overload below returns ModificacionUI_V2.
                return General.ConvertFromNewV2ToEntidadBaseUI(dal.ClientesInvCupSaveChanges(cup));
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesInvCupSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesInvCupSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public ModificacionUI_V2 ClientesInvCupSaveChanges_V2(Clientes_Inventarios_Cupos cup)
        {
            try
            {
                var dal = new Common();
                // Returns the quota save's ModificacionUI_V2 as the data layer produced it.
                return dal.ClientesInvCupSaveChanges(cup);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesInvCupSaveChanges.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesInvCupSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public decimal GetCupoCredito(int idCliente)
        {
            try
            {
                var dal = new Common();
                // Returns the decimal amount from Common.GetCupoCredito unchanged.
                return dal.GetCupoCredito(idCliente);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error GetCupoCredito.", ExceptionList.GetDetailedMessage(ex),
                                "GetCupoCredito en LansazoService", ExceptionList.GetStack(ex))));
                // On failure 0 is returned, which callers cannot distinguish from a real amount of
                // zero.
                return 0;
            }
        }

        /// <summary>
        /// fechaActDoc is nullable and forwarded as is; how a null date is treated is decided by
        /// Common.GetDiasVencidos.
        /// </summary>
        public int GetDiasVencidos(int idCliente, DateTime? fechaActDoc)
        {
            try
            {
                var dal = new Common();
                return dal.GetDiasVencidos(idCliente, fechaActDoc);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error GetDiasVencidos.", ExceptionList.GetDetailedMessage(ex),
                                "GetDiasVencidos en LansazoService", ExceptionList.GetStack(ex))));
                // A failure yields 0, the same value as a result of zero days.
                return 0;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesProfesionesFillCombos()
        {
            try
            {
                var dal = new Common();
                // Takes no input; the EntidadBaseUI items from
                // Common.ClientesProfesionesFillCombos are returned as is, or null after a
                // recorded failure.
                return dal.ClientesProfesionesFillCombos();
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                                "Error ClientesProfesionesFillCombos.", ExceptionList.GetDetailedMessage(ex),
                                "ClientesProfesionesFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        /// <summary>
        /// ids is forwarded unchanged to Common.ClientesEmpleadosGet; no null or empty check
        /// happens here.
        /// </summary>
        public IEnumerable<Clientes_Empleados> ClientesEmpleadosGet(int[] ids)
        {
            try
            {
                var dal = new Common();
                return dal.ClientesEmpleadosGet(ids);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al ClientesEmpleadosGet.", ExceptionList.GetDetailedMessage(ex),
                    "ClientesEmpleadosGet en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<TiposBancosUI> TiposProductosBancosGet()
        {
            try
            {
                var dal = new Common();
                // Takes no input and returns the TiposBancosUI items from the data layer
                // unchanged.
                return dal.TiposProductosBancosGet();
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al TiposProductosBancosGet.", ExceptionList.GetDetailedMessage(ex), 
                    "TiposProductosBancosGet en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> CodigosBancosGet(int IdBancoEmp)
        {
            try
            {
                var dal = new Common();
                // IdBancoEmp is passed through; the EntidadBaseUI entries come from
                // Common.CodigosBancosGet.
                return dal.CodigosBancosGet(IdBancoEmp);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al CodigosBancosGet.", ExceptionList.GetDetailedMessage(ex), 
                    "CodigosBancosGet en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<VEmpleadosBancos> CuentasEmpleadosFillCombos(int idcliente)
        {
            try
            {
                var dal = new Common();
                return dal.CuentasEmpleadosFillCombos(idcliente);
            }
            catch (Exception ex)
            {
                // The fault texts reuse the ClientesEmpleadosFillCombos label, so ExceptionList
                // entries for this call carry that name.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al ClientesEmpleadosFillCombos.", ExceptionList.GetDetailedMessage(ex), 
                    "ClientesEmpleadosFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesDireccionesAllFillCombos()
        {
            try
            {
                var dal = new Common();
                return dal.ClientesDireccionesAllFillCombos();
            }
            catch (Exception ex)
            {
                // Also recorded under the ClientesEmpleadosFillCombos label, so entries with that
                // label may come from any of three methods.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al ClientesEmpleadosFillCombos.", ExceptionList.GetDetailedMessage(ex), 
                    "ClientesEmpleadosFillCombos en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public EntidadBaseUI CuentasBancosSaveChanges(Clientes_Empleados_Bancos cuenta)
        {
            try
            {
                var dal = new Common();
                // Bank-account saves are converted to EntidadBaseUI here;
                // CuentasBancosSaveChanges_V2 returns the ModificacionUI_V2 instead.
                return General.ConvertFromNewV2ToEntidadBaseUI(dal.CuentasBancosSaveChanges(cuenta));
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al CuentasBancosSaveChanges.", ExceptionList.GetDetailedMessage(ex), 
                    "CuentasBancosSaveChanges en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        public ModificacionUI_V2 CuentasBancosSaveChanges_V2(Clientes_Empleados_Bancos cuenta)
        {
            try
            {
                var dal = new Common();
                return dal.CuentasBancosSaveChanges(cuenta);
            }
            catch (Exception ex)
            {
                // Faults from this overload are labelled CuentasBancosSaveChanges_V2, while the
                // other _V2 save methods reuse their plain method's label.
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al CuentasBancosSaveChanges_V2.", ExceptionList.GetDetailedMessage(ex), 
                    "CuentasBancosSaveChanges_V2 en LansazoService", ExceptionList.GetStack(ex))));
                return null;
            }
        }

        /// <summary>
        /// Returns the check-digit string computed by Common.CalculateCheckDigitChile for the given
        /// identification; on failure null is returned, so callers must treat null as an error
        /// rather than a digit.
        /// </summary>
        public string CalculateCheckDigitChile(string identificacion)
        {
            try
            {
                var dal = new Common();
                return dal.CalculateCheckDigitChile(identificacion);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al CalculateCheckDigitChile.", ExceptionList.GetDetailedMessage(ex), "CalculateCheckDigitChile en LansazoService",
                                                                    ExceptionList.GetStack(ex))));
                return null;
            }
        }

        /// <summary>
        /// Same shape as CalculateCheckDigitChile but calls Common.CalculateCheckDigit;
        /// identificacion is not validated here.
        /// </summary>
        public string CalculateCheckDigit(string identificacion)
        {
            try
            {
                var dal = new Common();
                return dal.CalculateCheckDigit(identificacion);
            }
            catch (Exception ex)
            {
                ExceptionList.AddException(new FaultException<LansazoException>(new LansazoException(
                    "Error al CalculateCheckDigit.", ExceptionList.GetDetailedMessage(ex), "CalculateCheckDigit en LansazoService",
                                                                    ExceptionList.GetStack(ex))));
                // Null again marks a recorded failure rather than a computed digit.
                return null;
            }
        }
    }
}
