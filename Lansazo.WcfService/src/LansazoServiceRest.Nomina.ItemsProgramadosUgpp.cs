/*
 * Payroll service endpoints for scheduled items, withholding-tax detail and totals, the UGPP
 * report and contributor, and retirement reasons. Each endpoint builds a `Common` instance, calls
 * its same-named query and usually projects the rows to `_NoRef` types with `G2_To_NoRef`. Every
 * endpoint catches any exception, logs the base exception message with the stack trace, and
 * returns null. The one exception is `NominaMovRetMaxima`, whose `int` result falls back to 0. No
 * state is kept between calls, because a new `Common` is created on every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        //*************  NÓMINA ITEMS PROGRAMADOS *************
        public ModificacionUI_V2 NominaItemsProgramadosSaveChanges_DELETE(Nomina_ItemsProgramados_NoRef item)
        {
            // The deletion goes through the shared `ExecuteItemsProgramadosSave` routine, with
            // `DeleteItemsProgramados` passed in as the operation to run. A failure anywhere in
            // that routine surfaces to the client as a null `ModificacionUI_V2`.
            try { return ExecuteItemsProgramadosSave(item, DeleteItemsProgramados); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public IEnumerable<Nomina_ItemsProgramados_NoRef> NominaItemsProgramadosFind(bool todos, string contrato, string tipo)
        {
            // `ToList` forces the lazy `Select` to run here, so any exception thrown by
            // `G2_To_NoRef` while converting rows is caught and logged by this method rather than
            // by the caller.
            try { var res = new Common().NominaItemsProgramadosFind(todos, contrato, tipo); return res.Select(x => x.G2_To_NoRef()).ToList(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public List<GetNominaItemsProgramados_Result_NoRef> GetNominaItemsProgramados(int idContrato, string fechaIni, string fechaFin, bool esSinFiltro)
        {
            // `fechaIni` and `fechaFin` are forwarded as strings without being parsed here, so
            // `Common.GetNominaItemsProgramados` decides how they are read. `esSinFiltro` is
            // passed through alongside them.
            try { var res = new Common().GetNominaItemsProgramados(idContrato, fechaIni, fechaFin, esSinFiltro); return res.Select(x => x.G2_To_NoRef()).ToList(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        //*************  NÓMINA RETE FUENTE *************
        public List<GetReteFteDet_Result_NoRef> GetReteFteDet(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2)
        {
            // Two separate date ranges, `fechaIni1`/`fechaFin1` and `fechaIni2`/`fechaFin2`, are
            // handed unchanged to the detail query together with the header id `idEncab`.
            try { var res = new Common().GetReteFteDet(idEncab, fechaIni1, fechaFin1, fechaIni2, fechaFin2); return res.Select(x => x.G2_To_NoRef()).ToList(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public List<GetReteFteTotal_Result_NoRef> GetReteFteTotal(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2)
        {
            // Takes the same five arguments as `GetReteFteDet` but queries totals. Callers that
            // pair the detail and totals should pass identical ranges to both.
            try { var res = new Common().GetReteFteTotal(idEncab, fechaIni1, fechaFin1, fechaIni2, fechaFin2); return res.Select(x => x.G2_To_NoRef()).ToList(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public List<CombosUI> NominaItemsFillCombosByRete(int idcontrato, int IdEncab,  bool disable)
        {
            // Unlike the neighbouring endpoints, this one builds `Common` with `true`, and its
            // `CombosUI` list is returned as is, with no `_NoRef` conversion.
            try { return new Common(true).NominaItemsFillCombosByRete(idcontrato, IdEncab, disable); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        //*************  NÓMINA UGPP *************
        public List<GetInformeUGPP_Result_NoRef> GetArchivoUgpp(string fechaIni, string fechaFin, string idEmpresas)
        {
            try
            {
                // An empty `idEmpresas` becomes a null company argument. Otherwise the text is
                // converted with `ToInt`, so "7" is passed as 7.
                int? idEmp = (idEmpresas.IsEmpty()) ? null : idEmpresas.ToInt();
                var res = new Common().GetArchivoUgpp(fechaIni, fechaFin, idEmp); return res.Select(x => x.G2_To_NoRef()).ToList();
            }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public List<GetAportanteUgpp_Result_NoRef> GetAportanteUgpp(string idtercero)
        {
            try
            {
                int? idterc = (idtercero.IsEmpty()) ? null : idtercero.ToInt();
                // `idterc` is null when `idtercero` is empty and the parsed number otherwise. The
                // resulting rows are converted and materialized inside the try.
                var res = new Common().GetAportanteUgpp(idterc); return res.Select(x => x.G2_To_NoRef()).ToList();
            }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        //*************  MOTIVOS DE RETIRO *************

        public IEnumerable<Nomina_Motivos_Retiro_NoRef> GetNominaMotivosRetiro(string ids)
        {
            try
            {
                Common common = new Common(true);
                // `ids` is a tilde-separated list, so "3~8~12" becomes [3, 8, 12], and empty input
                // yields null. `int.Parse` throws `FormatException` on any non-numeric or empty
                // segment, as in "3~~8"; that exception lands in the catch and the method returns
                // null.
                int[] idsArray = ids.IsEmpty() ? null : ids.Split('~').Select(int.Parse).ToArray();
                var res = new Common().GetNominaMotivosRetiro(idsArray);
                // The sequence goes back without `ToList`, so `G2_To_NoRef` runs only when the
                // caller enumerates it.
                return res.Select(x => x.G2_To_NoRef());
            }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }

        public int NominaMovRetMaxima()
        {
            // The return type is `int`, so the failure value is 0 rather than null.
            try { return new Common(true).NominaMovRetMaxima(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return 0; }
        }

        public IEnumerable<Nomina_Motivos_Retiro_NoRef> NominaMotivosRetiroFind(bool todos, string codigo, string descripcion)
        {
            try { var res = new Common().NominaMotivosRetiroFind(todos, codigo, descripcion); return res.Select(x => x.G2_To_NoRef()).ToList(); }
            catch (Exception ex) { LogService.LogError("LansazoServiceRest" + ex.GetBaseException().Message + "Error" + ex.StackTrace); return null; }
        }
    }
}
