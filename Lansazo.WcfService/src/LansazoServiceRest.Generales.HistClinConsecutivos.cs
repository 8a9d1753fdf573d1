/*
 * Exposes clinical-history and accounting queries over the REST service by turning the caller's
 * string parameters into typed or nullable values and passing them to a Common instance. Each
 * Common result row is mapped with ConvertToNoRef before it is returned. Every method follows the
 * same pattern: any exception inside its try block is written to the error log with a
 * method-specific code and message, and the caller gets null instead of a fault. An empty or
 * whitespace-only optional filter becomes null rather than zero, so Common receives "no filter"
 * instead of an id of 0.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos,
        IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3,
        IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales,
        IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios,
        IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos,
        IZSR_ListasDePrecio,
        IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales,
        IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades,
        IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu

        , IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos,
        IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos,
        IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos,
        IZSR_CalendariosFestivos,

        IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets,
        IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja,
        IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras,
        IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos


    {

        public List<HistClinControlPaciente_Result_NoRef> HistClinControlPaciente(string fechaIni, string fechaFin, string IdCliente)
        {
            try
            {
                // Blank or whitespace IdCliente gives null, and "15" gives 15. A non-numeric value
                // such as "abc" makes Convert.ToInt32 throw FormatException, which the catch below
                // logs and turns into a null return.
                int? idcli = string.IsNullOrWhiteSpace(IdCliente) ? null : Convert.ToInt32(IdCliente);
                // ToList materializes the mapped rows here, so a failure during conversion is
                // still caught by this method's try block.
                return new Common().HistClinControlPaciente(fechaIni, fechaFin, idcli).Select(o => o.ConvertToNoRef()).ToList();
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_TD138", "Error en HistClinControlPaciente: " + ex.Message, "Error HistClinControlPaciente:", "Error servicio Llamada a HistClinControlPaciente: " + ex.Message), AMsgTypeInOut.Out);
                // A null return means the query failed; the cause is only in the error log.
                return null;
            }
        }

        public List<HistClinEvolucion_Result_NoRef> HistClinEvolucion(string fechaIni, string fechaFin, string IdCliente)
        {
            try
            {
                int? idcli = string.IsNullOrWhiteSpace(IdCliente) ? null : Convert.ToInt32(IdCliente);
                // Parses IdCliente the same way as HistClinControlPaciente and materializes the
                // list so that conversion errors stay inside the try block.
                return new Common().HistClinEvolucion(fechaIni, fechaFin, idcli).Select(o => o.ConvertToNoRef()).ToList();
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_TD139", "Error en HistClinEvolucion: " + ex.Message, "Error HistClinEvolucion:", "Error servicio Llamada a HistClinEvolucion: " + ex.Message), AMsgTypeInOut.Out);
                return null;
            }
        }

        public List<GetConsecutivosFaltantes_Result_NoRef> GetConsecutivosFaltantes(string fechaIni, string fechaFin, string idEmpresas)
        {
            try
            {
                // idEmpresas goes to Common as the raw string, unparsed, so its format is decided
                // there; the dates are also forwarded as strings.
                var faltantes = new Common().GetConsecutivosFaltantes(fechaIni, fechaFin, idEmpresas);
                return faltantes.Select(o => o.ConvertToNoRef()).ToList();
            }
            catch (Exception ex)
            {
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_TD142", "Error en GetConsecutivosFaltantes: " + ex.Message, "Error GetConsecutivosFaltantes:", "Error servicio Llamada a GetConsecutivosFaltantes: " + ex.Message), AMsgTypeInOut.Out);
                return null;
            }
        }

        public IEnumerable<GetEstadoResultadosPorCentroCosto_Result_NoRef> GetEstadoResultadosPorCentroCosto(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, string IdCentroCosto, string esNotGAAP, string esIFRS)
        {
            try
            {
                // The three optional filters follow the same blank-to-null rule. Convert.ToBoolean
                // accepts "true" or "false" in any letter case, but "1" or "yes" throws
                // FormatException and ends in the catch below.
                int? idCCosto = string.IsNullOrWhiteSpace(IdCentroCosto) ? null : Convert.ToInt32(IdCentroCosto);
                bool? isnotgaap = string.IsNullOrWhiteSpace(esNotGAAP) ? null : Convert.ToBoolean(esNotGAAP);
                bool? isIFRS = string.IsNullOrWhiteSpace(esIFRS) ? null : Convert.ToBoolean(esIFRS);
                // No ToList is applied here, so ConvertToNoRef runs when the caller enumerates the
                // sequence, which happens after this try block has already returned.
                return new Common().GetEstadoResultadosPorCentroCosto(fechaIni, fechaFin, detallar, empresas, docsExc, idCCosto, isnotgaap, isIFRS)
                    .Select(o=>o.ConvertToNoRef());
            }
            catch (Exception ex)
            {
                // Uses the same logging call as the other methods with its own error code, so each
                // log entry can be traced to the query that produced it.
                LogErrores.EscribirTxt(new MensajesDeError("ZsR_TD143", "Error en GetEstadoResultadosPorCentroCosto: " + ex.Message, "Error GetEstadoResultadosPorCentroCosto:", "Error servicio Llamada a GetEstadoResultadosPorCentroCosto: " + ex.Message), AMsgTypeInOut.Out);
                return null;
            }
        }
    }
}
