/*
 * Partial service class whose operations mostly forward to a new Common instance created per call,
 * so no state is shared between requests. Each save method comes in two forms: the plain one
 * passes Common's result through a General converter into the older ModificacionUI or
 * EntidadBaseUI shape, while the _V2 one returns the ModificacionUI_V2 result unchanged. Each
 * wrapper catches any exception, logs it under "ERROR" with the class and method names, and
 * returns null, so callers must check for null. CodigoPostalGet rewrites a free-text address into
 * a compact form and sends it with city and country codes to a postal-code lookup over HTTP GET.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    public partial class LansazoService : ILansazoService, IZS_Bodegas, IZS_Unidades, IZS_Empresas, IZS_UnidadesTipos
        , IZS_Lotes, IZS_Clientes, IZS_Productos, IZS_ClientesZona1, IZS_ClientsZona2, IZS_ClientsZona3, IZS_InventariosListas, IZS_ClientesAgrup1, IZS_ClientesAgrup2, IZS_ClientesAgrup3
        , IZS_Servicios, IZS_InventariosAgrup1, IZS_InventariosAgrup2, IZS_EmpresasActividades, IZS_Sucursales, IZS_CentrosDeCostos, IZS_Ciudades, IZS_Cuentas, IZS_ClientesTiposDirecciones
        , IZS_Usuarios, IZS_PermisosInterfacesUsuarios, IZS_Parametros, IZS_Prefijos, IZS_Monedas, IZS_FormasDePago, IZS_Encabezados, IZS_Documentos, IZS_ListasDePrecio, IZS_EncabezadosMov
        , IZS_EncabezadosCont, IZS_InventariosExistencias, IZS_Inventarios, IZS_Generales, IZS_MediosMagneticos, IZS_Paises, IZS_VCrucesTodosDocs, IZS_PlantillasDocumentos, IZS_Automotores
        , IZS_GestionBaseDeDatos, IZS_Utilidades, IZS_Prospectos, IZS_ParametrosRecursos, IZS_Menu, IZS_Nomina, IZS_Auditorias, IZS_ImportarDatos, IZS_Chat, IZS_Email, IZS_RIPS, IZS_Contabilizaciones, IZS_Correos
        , IZS_Financiar, IZS_ClasifImpto, IZS_Balanzas, IZS_Inventarios_Balanzas, IZS_PropiedadHorizonta, IZS_EncabezadosMesas, IZS_Impuestos, IZS_ConciliacionBancaria, IZS_Tareas, IZS_Treeview
        , IZS_InterfacesLlaves, IZS_AlertasPermisosUsuarios, IZS_CalendariosImpuestos, IZS_CalendariosFestivos, IZS_Departamentos, IZS_EmpresasResolucionFacturacion, IZS_HistoriaClinica
        , IZS_CostoPromedio, IZS_CodigosImpresora, IZS_Tickets, IZS_IFRS, IZS_ActivosFijos, IZS_Produccion, IZS_ProduccionAgrup1, IZS_ProduccionAgrup2, IZS_CierreYAperturaArqueoCaja
        , IZS_InventarioColoresYTallas, IZS_Synchronization, IZS_InterfazPOS, IZS_FacturacionElectronica, IZS_CodigoDeBarras, IZS_MaximosYMinimos, IZS_ClientesPuntos, IZS_PreciosPersonalizados, IZS_Web
        , IZS_InteligenciaArtificial, IZS_DocElectronicos
    {
        // Rewrites the address step by step before the lookup; the order matters because the
        // street-type tests run on a lowercased, dot-free copy and later steps see that result.
        public async Task<string> CodigoPostalGet(string dir, int city, int country)
        {
            // OpenKeyForCP collects the address, city and country that RequestGET sends as the
            // request's values.
            OpenKeyForCP ok = new OpenKeyForCP();
            ok.direccion = Validaciones.StringSinCaracteresEspeciales(dir, false);
            // On a match the whole address is replaced by its lowercased, dot-free form; otherwise
            // the original casing stays for the later steps.
            if (ok.direccion.ToLower().Replace(".", "").IndexOf("calle ") != -1) ok.direccion = ok.direccion.ToLower().Replace(".", "").Replace("calle ", "1: ");
            if (ok.direccion.ToLower().Replace(".", "").IndexOf("cra ") != -1) ok.direccion = ok.direccion.ToLower().Replace(".", "").Replace("cra ", "3: ");
            if (ok.direccion.Contains("#")) ok.direccion = ok.direccion.Replace("#", "");
            if (ok.direccion.Contains("°")) ok.direccion = ok.direccion.Replace("°", "");
            // The check ignores case, but only a lowercase " bis" is replaced with " B".
            if (ok.direccion.ToLower().Contains(" bis")) ok.direccion = ok.direccion.Replace(" bis", " B");
            if (ok.direccion.ToLower().Contains(" - ")) ok.direccion = ok.direccion.Replace(" - ", "-");
            // Addresses ending in A or B followed by a digit skip this branch. Example: "Calle 10
            // 5-20" became "1: 10 5-20" above; it contains "-" and ends in "20", so it becomes "1:
            // 10 5 20".
            if ((ok.direccion.Contains("-") || ok.direccion.Contains(" ", StringComparison.Ordinal)) && !ok.direccion.EndsWith("A1") && !ok.direccion.EndsWith("A2") && !ok.direccion.EndsWith("A3")
                && !ok.direccion.EndsWith("A4") && !ok.direccion.EndsWith("A5") && !ok.direccion.EndsWith("A6") && !ok.direccion.EndsWith("A7") && !ok.direccion.EndsWith("A8")
                && !ok.direccion.EndsWith("A9") && !ok.direccion.EndsWith("A0") && !ok.direccion.EndsWith("B1") && !ok.direccion.EndsWith("B2") && !ok.direccion.EndsWith("B3")
                && !ok.direccion.EndsWith("B4") && !ok.direccion.EndsWith("B5") && !ok.direccion.EndsWith("B6") && !ok.direccion.EndsWith("B7") && !ok.direccion.EndsWith("B8")
                && !ok.direccion.EndsWith("B9") && !ok.direccion.EndsWith("B0"))

            {
                // Dashes become spaces, and the loop below collapses runs of spaces into one.
                ok.direccion = ok.direccion.Replace("-", " ");
                while (ok.direccion.Contains("  ")) ok.direccion = ok.direccion.Replace("  ", " ");
            }
            else if (ok.direccion.Contains(" ", StringComparison.Ordinal))
            {
                ok.direccion = ok.direccion.Replace(" ", "");
            }

            // City and country are forwarded as plain integers without checks.
            ok.ciudad = city;
            ok.pais = country;

            // StartNew runs the blocking RequestGET on a pool thread so this method can await it;
            // await rethrows any failure inside the task, and the catch below turns it into "",
            // the same value as an empty answer.
            try
            {
                return await Task.Factory.StartNew(() => LansazoExtensorC.RequestGET("http://postalcode.example/api/suggest/addresstopostcode", ok));
            }
            catch { return ""; }
        }



        // The plain form returns the older ModificacionUI shape, built from Common's V2 result by
        // ConvertFromNewV2ToModificacionUI.
        public Lansazo.DataAccess.ModificacionUI ProductosSaveChanges(Lansazo.DataAccess.Inventarios producto)
        {
            try
            {
                return General.ConvertFromNewV2ToModificacionUI(new Common().ProductosSaveChanges(producto));
            }
            catch (Exception err)
            {
                // Logs the class name, the method name from reflection and the collected messages
                // of the exception chain.
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                // Null tells the caller the save threw; no partial result is returned.
                return null;
            }
        }


        // Same save as ProductosSaveChanges, but the ModificacionUI_V2 result reaches the caller
        // without conversion.
        public Lansazo.DataAccess.ModificacionUI_V2 ProductosSaveChanges_V2(Lansazo.DataAccess.Inventarios producto)
        {
            try
            {
                return new Common().ProductosSaveChanges(producto);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }














        #region Productos KT




        // Saves a kit formula and converts Common's result to EntidadBaseUI for callers of the
        // older contract.
        public Lansazo.DataAccess.EntidadBaseUI InventariosFormulasSaveChanges(Lansazo.DataAccess.Inventarios_Formulas invKit)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().InventariosFormulasSaveChanges(invKit));
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }


        // Returns Common's kit-formula result unconverted; on an exception it logs and returns
        // null like the plain form.
        public Lansazo.DataAccess.ModificacionUI_V2 InventariosFormulasSaveChanges_V2(Lansazo.DataAccess.Inventarios_Formulas invKit)
        {
            try
            {
                return new Common().InventariosFormulasSaveChanges(invKit);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }



        // Passes the inventory ids and both flags to Common unchanged; their meaning is decided
        // there, not here.
        public IEnumerable<Lansazo.DataAccess.CombosUI3> serialesFillCombos(int[] idInventario, bool disable, bool EsExist)
        {
            try
            {
                return new Common().serialesFillCombos(idInventario, disable, EsExist);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }


        // Looks up serial entries by serial number instead of by inventory id; null comes back
        // only if Common throws.
        public IEnumerable<Lansazo.DataAccess.CombosUI3> serialesFillCombosById(string[] NumSerial)
        {
            try
            {
                return new Common().serialesFillCombosById(NumSerial);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }





        // Saves quantity-based discounts and converts Common's result to EntidadBaseUI.
        public Lansazo.DataAccess.EntidadBaseUI InventariosDctosSaveChanges(Lansazo.DataAccess.Inventarios_Dctos_PorCantidades invDcto)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().InventariosDctosSaveChanges(invDcto));
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }


        // Returns Common's discount-save result as ModificacionUI_V2 without conversion.
        public Lansazo.DataAccess.ModificacionUI_V2 InventariosDctosSaveChanges_V2(Lansazo.DataAccess.Inventarios_Dctos_PorCantidades invDcto)
        {
            try
            {
                return new Common().InventariosDctosSaveChanges(invDcto);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }


        // Saves customer inventory quotas and converts Common's result to EntidadBaseUI.
        public Lansazo.DataAccess.EntidadBaseUI ClientesInventariosCuposSaveChanges(Lansazo.DataAccess.Clientes_Inventarios_Cupos cliCup)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ClientesInventariosCuposSaveChanges(cliCup));
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }


        // Returns Common's quota-save result unconverted; errors are logged and turned into null
        // like every other wrapper in this class.
        public Lansazo.DataAccess.ModificacionUI_V2 ClientesInventariosCuposSaveChanges_V2(Lansazo.DataAccess.Clientes_Inventarios_Cupos cliCup)
        {
            try
            {
                return new Common().ClientesInventariosCuposSaveChanges(cliCup);
            }
            catch (Exception err)
            {
                Log.WriteLine("ERROR", "Class='{0}' / Error={1} / InnerException={2}", "LansazoService", System.Reflection.MethodBase.GetCurrentMethod().Name, Log.GetAllMessages(err), err.ToString());
                return null;
            }
        }






        #endregion Productos KT


















    }
}
