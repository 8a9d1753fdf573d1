/*
 * Exposes REST operations for MediosMag records, Paises and cruces by handing each request to a
 * data-access Common object or to a shared Process* or save helper. String parameters are first
 * turned into ints, nullable ints or id arrays. Returned entities are mapped to their _NoRef
 * transfer forms. Create, update and delete endpoints differ only in the lambda that sets the
 * entity's change state before a shared helper saves it. Every public endpoint shown catches all
 * exceptions, writes one log line and returns a failure value (null, false or 0) instead of
 * throwing. The public endpoints build a new Common per call, while RemoveCruceMov uses GetCommon.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Newtonsoft.Json;
using System.Linq;
using System.Data.Entity;
using System.Data;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos,
        IZSR_Lotes, IZSR_Clientes, IZSR_Productos,IZSR_ClientesZona1,IZSR_ClientsZona2,
        IZSR_ClientsZona3,IZSR_InventariosListas,IZSR_ClientesAgrup1,IZSR_ClientesAgrup2,
        IZSR_ClientesAgrup3,IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2,
        IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades,
        IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, 
        IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, 
        IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, 
        IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs,
        IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos,
        IZSR_ParametrosRecursos, IZSR_Menu,IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, 
        IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto,
        IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos,
        IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios,
        IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica,
        IZSR_CostoPromedio,IZSR_CodigosImpresora,IZSR_Tickets, IZSR_IFRS,IZSR_ActivosFijos, IZSR_Produccion,IZSR_ProduccionAgrup1,
        IZSR_ProduccionAgrup2,IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas,IZSR_Synchronization,IZSR_InterfazPOS,
        IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados,
        IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        #region Implementación de la interface ILansazoServiceRest

        
            #region MediosMag_IncluirMovContables y sus métodos

            // Update and delete share ProcessIncluirMovContables and differ only in the change
            // state the action sets on the entity.
            public EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_UPDATE(MediosMag_IncluirMovContables_NoRef movCont)
            {
                try
                {
                    // MarkAsModified is passed as a delegate, so the state is set only when
                    // ProcessIncluirMovContables invokes it, and that helper's result is returned
                    // unchanged.
                    return ProcessIncluirMovContables(movCont, m => m.MarkAsModified());
                }
                catch (Exception ex)
                {
                    // The endpoint never throws to the client; it logs the base exception message
                    // and stack trace and returns null as the failure signal.
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }
            // Same wrapper as the update endpoint, with only the delegate swapped to
            // MarkAsDeleted; a null result here means an exception was caught and logged.
            public EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_DELETE(MediosMag_IncluirMovContables_NoRef movCont)
            {
                try
                {
                    return ProcessIncluirMovContables(movCont, m => m.MarkAsDeleted());
                }
                catch (Exception ex)
                {
                    // The log line joins the configured contact message, the root-cause message
                    // from GetBaseException (which follows InnerException to the innermost
                    // exception), MsgErrorBaseDatos and the stack trace of the outer exception.
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }

            // idVers goes to Common unchanged, and each returned entity is converted with ToNoRef
            // as the caller enumerates.
            public IEnumerable<MediosMag_IncluirMovContables_NoRef> MediosMag_IncluirMovContablesGet(int idVers)
            {
                try
                {
                    // This Select is deferred and not materialized, so an error raised while the
                    // caller enumerates the result escapes this catch block.
                    return new Common().MediosMag_IncluirMovContablesGet(idVers).Select(m => m.ToNoRef());
                }
                catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }

            // The combo items from Common are returned as-is with no ToNoRef mapping, so the
            // caller receives whatever EntidadBaseUI objects Common built.
            public IEnumerable<EntidadBaseUI> MediosAgrupacionesFillCombos()
            {
                try
                {
                    return new Common().MediosAgrupacionesFillCombos();
                }
                catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }
           
            #endregion
            #region MediosMag_ConceptosAgrupacion y sus métodos

            // Create, update and delete for grouping concepts all go through
            // ProcessConceptoAgrupacion, so validation or saving changes made there affect all
            // three endpoints.
            public EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_CREATE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup)
            {
                try
                {
                    // MarkAsAdded is the only difference from the update and delete endpoints
                    // below.
                    return ProcessConceptoAgrupacion(medConpAgrup, m => m.MarkAsAdded());
                }
                catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }

            public EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_UPDATE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup)
            {
                try
                {
                    return ProcessConceptoAgrupacion(medConpAgrup, m => m.MarkAsModified());
                }
                catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }

            public EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_DELETE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup)
            {
                try
                {
                    // Deletion also returns EntidadBaseUI, which differs from the
                    // ModificacionUI_V2 returned by the Paises save endpoints further down.
                    return ProcessConceptoAgrupacion(medConpAgrup, m => m.MarkAsDeleted());
                }
                catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }

            public IEnumerable<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConcenptosAgrupFind(bool todos, string IdVersion)
            {
                // For example, IdVersion "12" gives idVersion 12 before the query, and a null
                // IdVersion is first replaced by an empty string, so EsEntero is never called on
                // null.
                try
                {
                    // A missing or non-numeric version string is passed on as whatever EsEntero
                    // leaves in idVersion rather than rejected.
                    int idVersion;
                     (IdVersion ?? "").EsEntero(out idVersion);

                    // ToList materializes inside the try, so query errors raised during
                    // enumeration are caught and logged here instead of surfacing after the method
                    // returns.
                    return new Common().MediosMag_ConcenptosAgrupFind(todos, idVersion).Select(m => m.ToNoRef()).ToList();
                }
                catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }
           
            #endregion

            #region MediosMag_ConceptosPago y sus métodos

           // Like MediosAgrupacionesFillCombos, Common's list is returned without conversion, and
           // null means an exception was logged.
           public IEnumerable<EntidadBaseUI> MediosDistri_ConceptoPagoArt2()
            {
                try
                {
                    return new Common().MediosDistri_ConceptoPagoArt2();
                }
                catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }
           
            #endregion

            #region Paises y sus métodos

            public IEnumerable<Paises_NoRef> PaisesGet(string ids)
            {
            // Split keeps empty pieces, so a doubled separator or a trailing separator produces an
            // empty piece that int.Parse rejects; the whole call then returns null. For example,
            // if ';' is among SeparadoresPrincipales, "3;7" becomes {3, 7}, while "3;;7" fails.
            try
            {
                // An empty or null list yields null, which means no id filter; otherwise every
                // piece split on SeparadoresPrincipales must parse as an int, so a stray
                // non-numeric piece throws FormatException and the caller gets null instead of a
                // partial list.
                int[] idsInt = ids.IsEmpty() ? null : ids.Split(SeparadoresPrincipales).Select(int.Parse).ToArray();
                // Deferred like the method above; enumeration happens outside the try, so failures
                // there are not logged here.
                return new Common().PaisesGet(idsInt).Select(p => p.ToNoref());
            }catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                return null;
            }
            }

            // The Paises save endpoints return ModificacionUI_V2 from ProcessPais; null is
            // reserved for a caught exception.
            public ModificacionUI_V2 PaisesSaveChanges_CREATE(Paises_NoRef pais)
                {
                try
                {
                    return ProcessPais(pais, p => p.MarkAsAdded());
                }catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }

            public ModificacionUI_V2 PaisesSaveChanges_UPDATE(Paises_NoRef pais)
            {
                try
                {
                    // MarkAsModified is applied through ProcessPais just as MarkAsAdded is in the
                    // create endpoint, so both paths share one save routine.
                    return ProcessPais(pais, p => p.MarkAsModified());
                }catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }

            public ModificacionUI_V2 PaisesSaveChanges_DELETE(Paises_NoRef pais)
                {
                try
                {
                    // Deletion is requested only by marking the transfer entity, and ProcessPais
                    // decides how the delete is carried out.
                    return ProcessPais(pais, p => p.MarkAsDeleted());
                }catch (Exception ex)
                {
                    WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                    return null;
                }
            }

            // Returns false both when the country is not duplicated and when the check fails, so a
            // false result does not prove the code is free.
            public bool PaisesDuplicado(int Pais)
            {
            try
            {
                // The int code goes straight to Common with no range check, so zero or negative
                // values reach the data layer.
                return new Common().PaisesDuplicado(Pais);
            }
            catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                return false;
            }
            }

            // Returns 0 on failure, which callers cannot tell apart from an empty table.
            public int PaisesMaxima()
            {
            try
            {
                // The value comes directly from Common, and only the catch path forces it to 0.
                return new Common().PaisesMaxima();
            } catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                return 0;
            }
            }

            // All six filter strings are passed to Common untouched, so how empty or null filters
            // behave depends on Common.PaisesFind.
            public IEnumerable<Paises_NoRef> PaisesFind(bool todos, string idPais, string codPais, string nomPais, string codInt, string codDian, string ISO3)
            {
            try
            {
                // The ToList call runs the query and the ToNoref mapping inside the try, unlike
                // PaisesGet, so query failures here are logged and reported as null.
                return 
                    new Common().PaisesFind(todos, idPais, codPais, nomPais, codInt, codDian, ISO3)
                    .Select(p => p.ToNoref()).ToList();
            }
            catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                return null;
            }
            }

            public IEnumerable<EntidadBaseUI> PaisesFillsCombos()
            {
            try
            {
                // As with the other FillCombos endpoints, the items are not converted to transfer
                // objects.
                return new Common().PaisesFillsCombos();
            }catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                return null;
            }
            }

            #endregion

            #region VCruces_TodosDocs y sus métodos

            // The cruce list, idEncab (kept as a string), idEncabBasado, idMoneda, the dates and
            // both note fields pass through unchanged; only the five optional id strings are
            // converted below.
            public int InsertarCruce(List<CrucesUI> Cruces, string idEncab, int idEncabBasado, string idDocumento,
                string idCliente1, string idCliente2, DateTime fecha, DateTime fechaVence, int idMoneda, string nota, string idVende,
                bool esAgrup, string NotaMov, string IdBodegaTras)
            {
            try
            {
                // Empty ids become null ints so the insert can tell a missing party, document,
                // seller or warehouse apart from an id of zero; a non-empty value that is not a
                // whole number throws and the method returns 0.
                int? idDocumento_ = idDocumento.IsEmpty() ? new int?() : int.Parse(idDocumento);
                // For example, idCliente1 "45" gives 45, and an empty idCliente2 gives null. An
                // idVende of "4.5" makes int.Parse throw a FormatException, so nothing is inserted
                // and the method returns 0.
                int? idCliente1_ = idCliente1.IsEmpty() ? new int?() : int.Parse(idCliente1);
                int? idCliente2_ = idCliente2.IsEmpty() ? new int?() : int.Parse(idCliente2);
                int? idVende_ = idVende.IsEmpty() ? new int?() : int.Parse(idVende);
                int? idBodega_ = IdBodegaTras.IsEmpty() ? new int?() : int.Parse(IdBodegaTras);
                // Argument order must match Common.InsertarCruce exactly, because several
                // parameters share the types int?, string or DateTime, and a swap would still
                // compile.
                return new Common().InsertarCruce(Cruces, idEncab, idEncabBasado, idDocumento_, idCliente1_,
                    idCliente2_, fecha, fechaVence, idMoneda, nota, idVende_, esAgrup, NotaMov,idBodega_);
            }
            catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                // Zero is the failure signal for this endpoint, so callers must treat 0 as an
                // error and not as a valid new record id.
                return 0;
            }
            }

            // False means either nothing was excluded or an error was logged.
            public bool ExcluirCruce(int idEncabMov)
            {
            try
            {
                // The int returned by Common is passed through unchanged; the catch path is the
                // only place this method forces false.
                return new Common().ExcluirCruce(idEncabMov);
            }
            catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                return false;
            }
            }

            public EntidadBaseUI CrucesDocumentosDeleteALL(int idEncabMov)
            {
            try
            {
                // Removes every cruce linked to idEncabMov in a single call to Common; a null
                // result means an exception was caught and logged.
                return new Common().CrucesDocumentosDeleteALL(idEncabMov);
            }
            catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                return null;
            }
            }

            #region Encabezados_Mov_Cruces y sus métodos

            // Copies the transfer object into a new entity, lets the action set its change state,
            // and saves it. Any exception yields false.
            bool RemoveCruceMov(Encabezados_Mov_Cruces_NoRef cruce, Action<Encabezados_Mov_Cruces> action)
            {
            try
            {
                // The entity is built fresh rather than loaded, so every field it carries comes
                // only from the transfer object.
                Encabezados_Mov_Cruces cruce_ = new Encabezados_Mov_Cruces();
                // The copy must come before the action, because the action marks the state of the
                // entity that is then saved, and it should act on the filled values.
                NoRefToEntity_Cruces(cruce, cruce_);
                action(cruce_);
                // This helper takes its Common from GetCommon rather than constructing one, unlike
                // the public endpoints above.
                return Execute_Cruces_SaveChanges_CREATE(GetCommon(), cruce_);
            }
            catch (Exception ex)
            {
                // Failures here are logged through Format.FormatException instead of the composed
                // contact and database message used by the public endpoints, so their log lines
                // have a different layout.
                WriteLog(Format.FormatException(ex));
                return false;
            }
            }


            #endregion

            #endregion

        #endregion
    }
}
