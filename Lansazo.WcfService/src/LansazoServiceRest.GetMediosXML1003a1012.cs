/*
 * Builds typed report documents from lists of GetMediosMagneticos_Result_NoRef rows, loads combo
 * entries for a format id, and saves MediosMag_IncluirMovContables records. Each report method
 * casts every incoming row to GetMediosMagneticos_Result and passes the whole list to the generic
 * ValoresPropiedadesReporte extension. Only the target document type differs between those
 * methods. The combo and save paths both open a connection through ConnectionFactory.Create, whose
 * flag comes from whether Lookup.GetInt(1) is non-zero. Every public method catches its own
 * exceptions, logs the base exception's message and stack trace under a label naming the method,
 * and returns null, so no exception reaches the caller.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.General;
using System.Security.Policy;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas
                                                    , IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes
                                                    , IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3
                                                    , IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3
                                                    , IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2
                                                    , IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos
                                                    , IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones
                                                    , IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros
                                                    , IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados
                                                    , IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov
                                                    , IZSR_EncabezadosCont, IZSR_InventariosExistencias
                                                    , IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises
                                                    , IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores
                                                    , IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos
                                                    , IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat
                                                    , IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar
                                                    , IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta
                                                    , IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria
                                                    , IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios
                                                    , IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos
                                                    , IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio
                                                    , IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion
                                                    , IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2
                                                    , IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas
                                                    , IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras
                                                    , IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados
                                                    , IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Reportes DIAN

        // The cast-then-build pattern here is repeated by every GetMediosXML method below; Select
        // keeps input order, so row i of res becomes row i of the list handed to
        // ValoresPropiedadesReporte.
        public z1003.MediosXml1003Document GetMediosXML1003(List<GetMediosMagneticos_Result_NoRef> res)
        {
            // Keeping both the conversion and the build inside one try means that either one
            // failing ends in the same logged null return.
            try
            {
                
                // Uses an explicit conversion from the NoRef type. Three input rows give three
                // converted rows and an empty list gives an empty list; a null res makes Select
                // throw ArgumentNullException, which lands in the catch below.
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();


                // The first generic argument picks the document type that is built and the second
                // names the row type that is read. The string argument is empty here and in every
                // sibling method.
                return resNRef.ValoresPropiedadesReporte<z1003.MediosXml1003Document,GetMediosMagneticos_Result>(string.Empty);
               
            }
            catch (Exception ex)
            {
                // The discard drops LogError's return value. GetBaseException reaches the
                // innermost exception, so a conversion error wrapped by another exception is
                // logged by its root message and trace.
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1003)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                // Null is the only failure signal, so callers must test for it before using the
                // document.
                return null;
            }
        }
        // Same two steps as GetMediosXML1003; only the document type requested from
        // ValoresPropiedadesReporte changes.
        public Formato1004.MediosXml1004Document GetMediosXML1004(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<Formato1004.MediosXml1004Document, GetMediosMagneticos_Result>(string.Empty);

            }
            catch (Exception ex)
            {
                // The label carries this method's own name, which lets log entries from these
                // near-identical bodies be told apart.
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1004)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // The document type is fixed at compile time by the generic argument, so each variant with
        // its own document type needs its own method even though the body is the same.
        public Formato1004V7.MediosXml1004V7Document GetMediosXML1004V7(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<Formato1004V7.MediosXml1004V7Document, GetMediosMagneticos_Result>(string.Empty);
              
            }
            catch (Exception ex)
            {
                // Logged under GetMediosXML1004V7, separate from the 1004 and 1004V8 entries.
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1004V7)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // Same conversion as the other 1004 methods, targeting the V8 document type.
        public Formato1004V8.MediosXml1004V8Document GetMediosXML1004V8(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<Formato1004V8.MediosXml1004V8Document, GetMediosMagneticos_Result>(string.Empty);
      
            }
            catch (Exception ex)
            {
                // Failures are reported under this method's name and then answered with null.
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1004V8)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }

        // Same pattern as the methods above, building a z1005 document from the converted rows.
        public z1005.MediosXml1005Document GetMediosXML1005(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                // ValoresPropiedadesReporte receives the whole converted list at once, not one row
                // at a time.
                return resNRef.ValoresPropiedadesReporte<z1005.MediosXml1005Document, GetMediosMagneticos_Result>(string.Empty);

            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1005)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // The V8 counterpart of GetMediosXML1005, differing only in the generic document argument.
        public z1005V8.MediosXml1005V8Document GetMediosXML1005V8(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<z1005V8.MediosXml1005V8Document, GetMediosMagneticos_Result>(string.Empty);
              
            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1005V8)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // Same cast-and-build steps, targeting the z1006 document type.
        public z1006.MediosXml1006Document GetMediosXML1006(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                // A row whose explicit conversion throws aborts the whole list, and no partial
                // document is returned.
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<z1006.MediosXml1006Document, GetMediosMagneticos_Result>(string.Empty);
              

            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1006)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // The V8 variant of GetMediosXML1006, with an identical body apart from the document type.
        public z1006V8.MediosXml1006V8Document GetMediosXML1006V8(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<z1006V8.MediosXml1006V8Document, GetMediosMagneticos_Result>(string.Empty);
                
            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1006V8)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }

        // Same steps, targeting the z1007 document type.
        public z1007.MediosXml1007Document GetMediosXML1007(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<z1007.MediosXml1007Document, GetMediosMagneticos_Result>(string.Empty);

            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1007)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // Builds the V9 document type under the Formato1007V9 namespace with the same input and
        // error handling.
        public Formato1007V9.MediosXml1007V9Document GetMediosXML1007V9(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<Formato1007V9.MediosXml1007V9Document, GetMediosMagneticos_Result>(string.Empty);
         
            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1007V9)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // Same pattern for the z1008 document type.
        public z1008.MediosXml1008Document GetMediosXML1008(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                // The cast runs eagerly because of ToList, so conversion errors surface here
                // before the report build starts.
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<z1008.MediosXml1008Document, GetMediosMagneticos_Result>(string.Empty);
                
            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1008)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // Same steps for the z1009 document type.
        public z1009.MediosXml1009Document GetMediosXML1009(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<z1009.MediosXml1009Document, GetMediosMagneticos_Result>(string.Empty);
            
            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1009)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // Same steps for the z1010 document type.
        public z1010.MediosXml1010Document GetMediosXML1010(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<z1010.MediosXml1010Document, GetMediosMagneticos_Result>(string.Empty);
             
            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1010)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // Same steps for the Formato1011 document type.
        public Formato1011.MediosXml1011Document GetMediosXML1011(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();

                return resNRef.ValoresPropiedadesReporte<Formato1011.MediosXml1011Document, GetMediosMagneticos_Result>(string.Empty);
              

            }
            catch (Exception ex)
            {
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1011)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }
        // Same steps for the z1012 document type, the last of the report methods.
        public z1012.MediosXml1012Document GetMediosXML1012(List<GetMediosMagneticos_Result_NoRef> res)
        {
            try
            {
                List<GetMediosMagneticos_Result> resNRef = res.Select(x => (GetMediosMagneticos_Result)x).ToList();
                return resNRef.ValoresPropiedadesReporte<z1012.MediosXml1012Document, GetMediosMagneticos_Result>(string.Empty);
  
            }
            catch (Exception ex)
            {
                // As in every report method, the label is "MethodName (LansazoServiceRest)"
                // followed by the base exception's message and trace.
                _ = ex.LogError(
                        $"{nameof(GetMediosXML1012)} ({nameof(LansazoServiceRest)})"
                           , ex.GetBaseException().Message
                           , ex.GetBaseException().StackTrace.ToString());
                return null;
            }
        }

        #endregion

        // IdFormato is passed through unchanged to MediosColumnComboLoader.Load together with a
        // newly created connection.
        public IEnumerable<EntidadBaseUI> MediosNumColFillCombos(int IdFormato)
        {
            try
            {
                // The connection flag is true only when Lookup.GetInt(1) is non-zero. For example,
                // a value of 0 gives Create(false), while 1 or 5 gives Create(true).
                return MediosColumnComboLoader.Load(ConnectionFactory.Create(Lookup.GetInt(1) != 0), IdFormato);
            }
            catch (Exception ex)
            {
                // This label uses the form "LansazoServiceRest.MediosNumColFillCombos", not the
                // "Method (Class)" form of the report methods.
                _ = ex.LogError(
                     $"{nameof(LansazoServiceRest)}.{nameof(MediosNumColFillCombos)}"
                        , ex.GetBaseException().Message
                        , ex.GetBaseException().StackTrace.ToString());
                // Failure returns null rather than an empty sequence, so callers that enumerate
                // the result must check for null first.
                return null;
            }
        }

        // Private core of the save path: it converts the NoRef record, lets the supplied action
        // act on the converted object, and then saves that object. The action must run before Save
        // so that whatever it changes is part of what is stored.
        EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges(MediosMag_IncluirMovContables_NoRef movCont, Action<MediosMag_IncluirMovContables> actionMovCont)
        {
            // Starts as default (null for this reference type) and keeps that value unless Save
            // completes.
            EntidadBaseUI toRet = default;

            try
            {
                // A failed conversion here skips both the action and the save.
                MediosMag_IncluirMovContables movContRef = (MediosMag_IncluirMovContables)movCont;
                // actionMovCont must be non-null; invoking a null delegate throws here and goes
                // through the same catch as any other failure.
                actionMovCont(movContRef);
                // Uses the same connection-flag rule as MediosNumColFillCombos. The EntidadBaseUI
                // returned by Save becomes the result that the public wrapper passes back.
                toRet = MediosIncludeAccountingMovesLoader.Save(ConnectionFactory.Create(Lookup.GetInt(1) != 0), movContRef);
            }
            catch (Exception ex)
            {
                // Called without a label or message arguments, unlike the other catch blocks in
                // this file, so this entry does not name the method.
                _ = ex.LogError();
                toRet = null;
                return null;
            }
            // Reached only after the conversion, the action and the save have all completed.
            return toRet;
        }


        // Public create entry point. It hands the private helper an action that calls AddCreate on
        // the converted record before the record is saved.
        public EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_CREATE(MediosMag_IncluirMovContables_NoRef movCont)
        {
            try
            {
                // The helper catches its own exceptions and returns null, so a failure inside it
                // reaches this caller as a null result.
                return MediosMag_IncluirMovContablesSaveChanges(movCont, (mov) => mov.AddCreate());

            }
            catch (Exception ex)
            {
                // Two interpolated strings are concatenated into the label
                // "LansazoServiceRest.MediosMag_IncluirMovContablesSaveChanges_CREATE".
                _ = ex.LogError(
                       $"{nameof(LansazoServiceRest)}" +
                       $".{nameof(MediosMag_IncluirMovContablesSaveChanges_CREATE)}"
                        , ex.GetBaseException().Message
                        , ex.GetBaseException().StackTrace.ToString());
                // Null again marks failure, matching the other public methods in this class.
                return null;
            }

        }
    }
}
