/*
 * Serves the REST operations for electronic documents, their equivalences and their resource
 * parameters. Each method is a thin wrapper over the data-access object dat, or over a Common
 * instance for one search. It turns string arguments into the types the data layer expects, calls
 * the data layer, and maps the resulting entities to _NoRef objects. Every method catches any
 * exception, reports it through ReportarExepcion with a label, the exception type, message and
 * stack trace, and then returns null, so callers receive null instead of an exception.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {


        // Generates a document from the document idDoc. The optional form-of-payment and
        // cost-center selections arrive as strings.
        public ModificacionUI_V2 GenerarDocumento(int idDoc, int tipoImplementacion, string prefijoSelec, string idFormaPagoSelec, string idCentroCostoSelec)
        {
            try
            {
                // A null or empty selection is passed as null, so the data layer receives no value
                // for it; any other text goes through ToIntObject.
                return dat.DocElectronicos_Documentos.GenerarDocumentoDesdeDoc_UI(true, idDoc, tipoImplementacion, prefijoSelec, 
                    idFormaPagoSelec.IsNullOrEmpty() ? null : idFormaPagoSelec.ToIntObject(),
                    idCentroCostoSelec.IsNullOrEmpty() ? null : idCentroCostoSelec.ToIntObject());
            }
            catch (Exception ex)
            {
                this.ReportarExepcion("GenerarDocumento", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }
        }

        // Delegates equivalence generation for idDoc to the data layer and returns its
        // ModificacionUI_V2 result, or null after reporting a failure.
        public ModificacionUI_V2 GenerarEquivalencia(int idDoc)
        {
            try
            {
                return dat.DocElectronicos_Equivalencias.GenerarEquivalenciasDesdeDoc_UI(true, idDoc);
            }
            catch (Exception ex)
            {
                this.ReportarExepcion("GenerarEquivalencia", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }
        }


        public IEnumerable<Parametros_Recursos_NoRef> DocElectronicosRecursoFind(bool todos, string idDoc, string idTipo)
        {
            try
            {
                var doc = dat.Parametros_Recursos.FindByKeys(true, todos,
                                   idDoc,                  idTipo);
                // An empty match returns null, not an empty list, so a caller sees the same null
                // for no rows as for a reported exception.
                if(!doc.Any())
                {
                    return null;
                }
                var lst = new List<Parametros_Recursos_NoRef>();
                foreach (Parametros_Recursos f in doc)
                {
                    // Each found entity is applied onto a new Parametros_Recursos_NoRef through
                    // AplicarA_NoRef, and the list keeps the order of the query.
                    var nu = new Parametros_Recursos_NoRef();
                    f.AplicarA_NoRef(nu);
                    lst.Add(nu);
                }
                return lst;
            }
            catch (Exception ex)
            {

                this.ReportarExepcion("DocElectronicosRecursoFind", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }

        }


        public IEnumerable<DocElectronicos_Equivalencias_NoRef> DocElectronicosEquivalenciasGet(string ids)
        {
            try
            {

                // ids is a comma-separated list of primary keys; for example "3,7,12" becomes [3,
                // 7, 12]. A null or empty string passes a null array to the query. An empty entry,
                // as in "3,,7", or any non-numeric entry makes int.Parse throw, and the catch
                // below turns that into null.
                int[] _ids = string.IsNullOrEmpty(ids) ? null : ids.Split(',').Select(int.Parse).ToArray();
                var dels = dat.DocElectronicos_Equivalencias.ReadByPrimaryKeyQuery(true, _ids);
                // The Select here is not materialized, so mapping runs only when the caller
                // enumerates the result, after this method has returned and outside its try block.
                return dels.Select(f => f.ToBusinessEntity_NoRef());


            }
            catch (Exception ex)
            {

                this.ReportarExepcion("DocElectronicosEquivalencias_GET", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }
        }


        public IEnumerable<DocElectronicos_Equivalencias_NoRef> DocElectronicosEquivalenciasFind(bool todos, string identificacion, string idInventario, string idContab)
        {
            try
            {
                // The search itself runs in Common; only the mapping of its results to _NoRef
                // objects happens here.
                var tt = new Common().DocElectronicosEquivalenciasFind(todos, identificacion, idInventario, idContab);
                // ToList forces the mapping inside the try, so a failure while converting any
                // element is reported and turns into null.
                return tt.Select(f => f.ToBusinessEntity_NoRef()).ToList();
            }
            catch (Exception ex)
            {
                this.ReportarExepcion("DocElectronicosEquivalencias_FIND", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }
        }


        public IEnumerable<VDocElectronicos_NoRef> DocElectronicosFind_V2(bool todos, string fechaIniRecep, string fechafinRecep, string fechaini, string fechafin, string prefijo, string nroDoc, string tipoDoc, string nitEmisor, string tipoDocSincro, string nitReceptor, string estadoDoc)
        {
            try
            {
                // Each null or empty text filter is replaced with "" before the query, so none of
                // these seven filters reaches the data layer as null.
                if (string.IsNullOrEmpty(prefijo))
                {
                    prefijo = "";
                }
                if (string.IsNullOrEmpty(nroDoc))
                {
                    nroDoc = "";
                }
                if (string.IsNullOrEmpty(tipoDoc))
                {
                    tipoDoc = "";
                }
                if (string.IsNullOrEmpty(nitEmisor))
                {
                    nitEmisor = "";
                }
                if (string.IsNullOrEmpty(nitReceptor))
                {
                    nitReceptor = "";
                }
                if (string.IsNullOrEmpty(tipoDocSincro))
                {
                    tipoDocSincro = "";
                }
                if (string.IsNullOrEmpty(estadoDoc))
                {
                    estadoDoc = "";
                }
                // The four date strings are converted with ToDateTimeObject, with none of the
                // normalization applied above to the text filters.
                var fechaInicioRecep = fechaIniRecep.ToDateTimeObject();
                var fechaFinRecep = fechafinRecep.ToDateTimeObject();
                var fechainicio = fechaini.ToDateTimeObject();
                var fechafiin = fechafin.ToDateTimeObject();

                // The parsed reception dates, document dates and the normalized text filters are
                // passed in this fixed positional order, which must match the parameter order of
                // DocElectronicosFind.
                var listado = dat.DocElectronicos_Documentos.DocElectronicosFind(false, todos,
                    fechaInicioRecep, 
                    fechaFinRecep, 
                    fechainicio,
                    fechafiin, 
                    prefijo,
                    nroDoc,
                    tipoDoc,
                    nitEmisor,
                    tipoDocSincro,
                    nitReceptor,
                    estadoDoc

                    );
                // ToList materializes the mapped rows while still inside the try, so conversion
                // errors are also reported and the method returns null.
                return listado.Select(f => f.ToBusinessEntity_NoRef()).ToList();

            }
            catch (Exception ex)
            {
                this.ReportarExepcion("DocElectronicosFind_V2", ex.GetType().Name, ex.Message, ex.StackTrace);
                return null;
            }
        }
    }
}
