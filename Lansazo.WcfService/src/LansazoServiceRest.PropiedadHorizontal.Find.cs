using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // Fetches conjuntos by id. Its steps are the same as those of PHInmueblesGet and
        // PHTiposGet.
        public IEnumerable<PH_Conjuntos_NoRef> PHCojuntosGet(string ids)
        {
            try
            {

                var db = new Common();

                int[] idsInt = null;
                // Ids are separated by the letter 't', so "3t7t12" becomes {3, 7, 12}. A null or
                // empty string leaves idsInt null, and that null is passed on to Common. A
                // non-numeric piece such as "3tx" makes int.Parse throw, which the catch logs
                // before returning null. An empty piece, as in "3tt7", also makes int.Parse throw.
                if (!string.IsNullOrEmpty(ids))
                    idsInt = ids.Split('t').Select(int.Parse).ToArray();

                // No ToList follows the Select, so each cast runs only when the caller enumerates
                // the result. An exception raised by the cast then surfaces outside this try block
                // and is not logged here.
                return new Common().PHCojuntosGet(idsInt).Select(r => (PH_Conjuntos_NoRef)r);
            }
            catch (Exception ex)
            {
                // Logs the failure with the same priority and category values used by every method
                // in this file. The method then returns null instead of rethrowing.
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Does the same as PHCojuntosGet, calling Common.PHInmueblesGet and casting to
        // PH_Inmuebles_NoRef.
        public IEnumerable<PH_Inmuebles_NoRef> PHInmueblesGet(string ids)
        {
            try
            {

                var db = new Common();
                
                int[] idsInt = null;
                if (!string.IsNullOrEmpty(ids))
                    idsInt = ids.Split('t').Select(int.Parse).ToArray();

                return new Common().PHInmueblesGet(idsInt).Select(r => (PH_Inmuebles_NoRef)r);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Does the same as PHCojuntosGet, calling Common.PHTiposGet and casting to PH_Tipos_NoRef.
        public IEnumerable<PH_Tipos_NoRef> PHTiposGet(string ids)
        {
            try
            {

                var db = new Common();

                int[] idsInt = null;
                if (!string.IsNullOrEmpty(ids))
                    idsInt = ids.Split('t').Select(int.Parse).ToArray();

                return new Common().PHTiposGet(idsInt).Select(r => (PH_Tipos_NoRef)r);
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<PH_Tipos_NoRef> PHTiposFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().PHTiposFind(todos, codigo, descripcion).Select(r => (PH_Tipos_NoRef)r).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<PH_Conjuntos_NoRef> PHConjuntosFind(bool todos, string administrador, string NomConjunto)
        {
            try
            {
                return new Common().PHConjuntosFind(todos, administrador, NomConjunto).Select(r => (PH_Conjuntos_NoRef)r).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<PH_Inmuebles_NoRef> PHInmueblesFind(bool todos, string conjunto, string matricula, string Propietario, string Inquilino)
        {
            try
            {
                return new Common().PHInmueblesFind(todos, conjunto, matricula, Propietario, Inquilino).Select(r => (PH_Inmuebles_NoRef)r).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogWriter("", LogPriority.Range[3], LogCategoryLansazoSR.Range[1], ex.Message, ex.StackTrace);
                return null;
            }
        }

    }
}
