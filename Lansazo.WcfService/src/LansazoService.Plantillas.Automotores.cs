/*
 * Exposes the Common operations for MediosMag concepts, Paises, cruces, existencias, plantillas,
 * automotores and Reparacion_Marcas as service operations. Each call builds a new Common and keeps
 * no shared state, so the calls can come in any order. Arguments go through positionally and
 * unchanged; no validation or defaulting happens at this layer. Several save operations come in
 * pairs that call the same Common method: the _V2 form returns Common's ModificacionUI_V2 result
 * as is, while the plain form first passes it through a General conversion to EntidadBaseUI or
 * ModificacionUI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        //////////////MEDIOS MAGNÉTICOS///////
        public IEnumerable<MediosMag_ConceptosAgrupacion> MediosMag_ConcenptosAgrupFind(bool todos, int IdVersion)
        {
            // Every operation in this class follows the same shape: it forwards its arguments to
            // Common, and catches every exception. A failure is logged and turned into a default return value (null, false
            // or 0) rather than reaching the client. Callers therefore see a failure only as that
            // default, so any new operation added here should pick a default that callers already
            // treat as "nothing came back".
            try
            {
                // The try covers only the call to Common; if the returned sequence is evaluated
                // lazily, its enumeration happens later during serialization, outside this catch,
                // so such an error would not take the logged-null path.
                return new Common().MediosMag_ConcenptosAgrupFind(todos, IdVersion);
            }
            catch (Exception ex)
            {
                // The log text starts with "Error al LansazoService/" followed by the method
                // name, then the exception message, the "_###_Internal Error_###_ " marker and the
                // output of RefExpErrors. If the method is renamed, update the name inside this
                // string as well, or log entries will point to a method that no longer exists.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MediosMag_ConcenptosAgrupFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                // A client receiving null cannot tell from the value alone whether the query
                // failed; only the log entry shows that an exception occurred.
                return null;
            }
        }

        /// <summary>
        /// Takes no input, so its result depends only on what Common reads.
        /// </summary>
        public IEnumerable<EntidadBaseUI> MediosDistri_ConceptoPagoArt2()
        {
            try
            {
                return new Common().MediosDistri_ConceptoPagoArt2();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MediosDistri_ConceptoPagoArt2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                return null;
            }
        }

        public EntidadBaseUI PaisesSaveChanges(Paises Pais)
        {
            try
            {
                // The conversion runs inside the same try, so if
                // General.ConvertFromNewV2ToEntidadBaseUI throws, the error is logged under
                // PaisesSaveChanges and null is returned even though Common's save call has
                // already returned.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().PaisesSaveChanges(Pais));
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PaisesSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                return null;
            }
        }

        /// <summary>
        /// Metodo guardar
        /// </summary>
        public ModificacionUI_V2 PaisesSaveChanges_V2(Paises Pais)
        {
            try
            {
                // Calls the same Common save as PaisesSaveChanges; the two operations differ only
                // in the shape of the result sent back.
                return new Common().PaisesSaveChanges(Pais);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PaisesSaveChanges_V2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                return null;
            }
        }

        /// <summary>
        /// false comes back both when Common answers false and when the call throws, so the value
        /// alone does not show which happened; only the log tells them apart.
        /// </summary>
        public bool PaisesDuplicado(int Pais)
        {
            try
            {
                return new Common().PaisesDuplicado(Pais);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PaisesDuplicado: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                return false;
            }
        }

        /// <summary>
        /// The failure value 0 cannot be told apart from a genuine result of 0 returned by Common.
        /// </summary>
        public int PaisesMaxima()
        {
            try
            {
                return new Common().PaisesMaxima();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PaisesMaxima: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                return 0;
            }
        }

        public IEnumerable<Paises> PaisesFind(bool todos, string idPais, string codPais, string nomPais, string codInt, string codDian, string ISO3)
        {
            try
            {
                // The seven arguments are passed by position, and idPais through ISO3 are all
                // strings, so swapping two of them here still compiles and silently sends each
                // value to the wrong filter.
                return new Common().PaisesFind(todos, idPais, codPais, nomPais, codInt, codDian, ISO3);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PaisesFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> PaisesFillsCombos()
        {
            try
            {
                return new Common().PaisesFillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PaisesFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                return null;
            }
        }

        /// <summary>
        /// Fourteen arguments pass straight through; several share a type (int? for idDocumento,
        /// idCliente1, idCliente2, idVende, IdBodegaTras; DateTime for fecha and fechaVence), so a
        /// reordering compiles without complaint.
        /// </summary>
        public int InsertarCruce(List<CrucesUI> Cruces, string idEncab, int idEncabBasado, int? idDocumento, int? idCliente1, int? idCliente2, DateTime fecha, DateTime fechaVence, int idMoneda, string nota, int? idVende, bool esAgrup, string NotaMov, int? IdBodegaTras)
        {
            try
            {
                // The order here must match Common.InsertarCruce exactly, since nothing checks
                // which value lands in which parameter.
                return new Common().InsertarCruce(Cruces, idEncab, idEncabBasado, idDocumento, idCliente1, idCliente2, fecha, fechaVence, idMoneda, nota, idVende, esAgrup, NotaMov, IdBodegaTras);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/InsertarCruce: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        /// <summary>
        /// idEncabMov is forwarded as given; a false result may be Common's answer or the logged
        /// failure default.
        /// </summary>
        public bool ExcluirCruce(int idEncabMov)
        {
            try
            {
                return new Common().ExcluirCruce(idEncabMov);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ExcluirCruce: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        /// <summary>
        /// Returns Common's EntidadBaseUI directly, with no General conversion step, unlike
        /// PaisesSaveChanges.
        /// </summary>
        public EntidadBaseUI CrucesDocumentosDeleteALL(int idEncabMov)
        {
            try
            {
                return new Common().CrucesDocumentosDeleteALL(idEncabMov);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/CrucesDocumentosDeleteALL: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                return null;
            }
        }

        /// <summary>
        /// Takes the whole Encabezados_Mov_Cruces entity, so any field the client left unset
        /// reaches Common in that state.
        /// </summary>
        public bool MovCrucesSaveChanges(Encabezados_Mov_Cruces cruc)
        {
            try
            {
                // This operation belongs to the matching section but delegates to Common's
                // MovCrucesSaveChanges, not AppCrucesDocsHelper.
                return new Common().MovCrucesSaveChanges(cruc);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MovCrucesSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        /// <summary>
        /// fechaCorte arrives as a string and is not parsed here, and idLote and serial may be
        /// null; all seven values reach Common as received.
        /// </summary>
        public double GetExistenciasPorProducto(string fechaCorte, int idInventario, int? idLote, string serial, int idBodega, int idEncabMov, string tipo)
        {
            try
            {
                // The failure value becomes 0.0 through the double return type, the same value as
                // a genuine zero result.
                return new Common().GetExistenciasPorProducto(fechaCorte, idInventario, idLote, serial, idBodega, idEncabMov, tipo);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/GetExistenciasPorProducto: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        /// <summary>
        /// The id list, whether null, empty or holding duplicates, is handed to Common unchanged.
        /// </summary>
        public IEnumerable<VCruces_Origen> VCrucesOrigenGet(List<int> idMovs)
        {
            try
            {
                return new Common().VCrucesOrigenGet(idMovs);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/VCrucesOrigenGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public List<GetDocsSinCruzar_Result> GetDocsSinCruzar(string docs, int? NumDoc, string fechaCorte, bool esCruzado)
        {
            try
            {            
                // docs is a single string and NumDoc is nullable; both are forwarded untouched, so
                // any splitting or matching of docs happens inside Common.
                return new Common().GetDocsSinCruzar(docs, NumDoc, fechaCorte, esCruzado);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/GetDocsSinCruzar: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); 
                
                return null;
            }
        }

        /// <summary>
        /// idDocumento and control are forwarded without checks.
        /// </summary>
        public IEnumerable<PlantillasUI> PlantillasDocsFillsCombos(int idDocumento, int control)
        {
            try
            {
                return new Common().PlantillasDocsFillsCombos(idDocumento, control);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasDocsFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Same result type as PlantillasDocsFillsCombos, but selected by template type instead of
        /// by document.
        /// </summary>
        public IEnumerable<PlantillasUI> PlantillasDocsFillsCombosByTipo(int IdTipoPlantilla)
        {
            try
            {
                return new Common().PlantillasDocsFillsCombosByTipo(IdTipoPlantilla);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasDocsFillsCombosByTipo: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Takes no arguments; the combo list depends only on Common.
        /// </summary>
        public IEnumerable<CombosUI> PlantillasFillsCombos()
        {
            try
            {
                return new Common().PlantillasFillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }
        
        /// <summary>
        /// Returns a concrete List rather than IEnumerable, so the caller gets Common's list object
        /// with its full list type.
        /// </summary>
        public List<CombosUI2> PlantillasImpresionesControlesFillCombos(int IdTipoPlantilla)
        {
            try
            {
                return new Common().PlantillasImpresionesControlesFillCombos(IdTipoPlantilla);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasImpresionesControlesFillCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Plantillas tipos
        /// </summary>
        /// <returns></returns>
        public List<EntidadBaseUI> PlantillasTiposFillCombos()
        {
            // Takes no arguments and returns Common's list unchanged, or null after logging.
            try
            {
                return new Common().PlantillasTiposFillCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasTiposFillCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<PlantillasImpresionesDocs_Tipos> PlantillasImpresionesDocsTiposFind(bool todos, string encargado, string descripcion)
        {
            try
            {
                return new Common().PlantillasImpresionesDocsTiposFind(todos, encargado, descripcion);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasImpresionesDocsTiposFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Because the return type is int?, the failure null reads the same as a null that Common
        /// may return for a type with no default template id.
        /// </summary>
        public int? IdPlantillaPredByTipo(int IdTipo)
        {
            try
            {
                return new Common().IdPlantillaPredByTipo(IdTipo);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/IdPlantillaPredByTipo: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }
        /// <summary>
        /// Takes no arguments; the combo entries come entirely from Common.
        /// </summary>
        public IEnumerable<EntidadBaseUI> MarcasFillsCombos()
        {
            try
            {
                return new Common().MarcasFillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MarcasFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public ModificacionUI AutomotoresSaveChanges(Reparacion_Automotores Automotor)
        {
            try
            {
                // This conversion targets ModificacionUI, not EntidadBaseUI as in
                // PaisesSaveChanges; an exception raised by the conversion after Common's save
                // call has returned is logged under AutomotoresSaveChanges and yields null.
                return General.ConvertFromNewV2ToModificacionUI(new Common().AutomotoresSaveChanges(Automotor));
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Guardar automotores
        /// </summary>
        public ModificacionUI_V2 AutomotoresSaveChanges_V2(Reparacion_Automotores Automotor)
        {
            try
            {
                // Calls the same Common save as AutomotoresSaveChanges and returns its
                // ModificacionUI_V2 result without conversion.
                return new Common().AutomotoresSaveChanges(Automotor);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresSaveChanges_V2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// The key is a string here, unlike the integer key of ReparacionMarcasDuplicada; false
        /// covers both a non-duplicate answer and the logged failure.
        /// </summary>
        public bool AutomotorDuplicada(string IdAutomotor)
        {
            try
            {
                return new Common().AutomotorDuplicada(IdAutomotor);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotorDuplicada: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        public IEnumerable<Reparacion_Automotores> AutomotoresFind(bool todos, string Placa, string Chasis, string Motor, string CodInventario)
        {
            try
            {
                return new Common().AutomotoresFind(todos, Placa, Chasis, Motor, CodInventario);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// The ids arrive as a string array; null or empty arrays are not checked before reaching
        /// Common.
        /// </summary>
        public IEnumerable<Reparacion_Automotores> AutomotoresGet(string[] ids)
        {
            try
            {
                // Common is handed the same string array the client sent; nothing copies or
                // filters it first.
                return new Common().AutomotoresGet(ids);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Takes no arguments and returns CombosUI2 entries rather than EntidadBaseUI.
        /// </summary>
        public IEnumerable<CombosUI2> AutomotoresFillsCombos()
        {
            try
            {
                return new Common().AutomotoresFillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Takes int ids, unlike AutomotoresGet's string ids; the array is forwarded as received.
        /// </summary>
        public IEnumerable<Reparacion_Marcas> ReparacionMarcasGet(int[] ids)
        {
            try
            {
                return new Common().ReparacionMarcasGet(ids);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ReparacionMarcasGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// As with PaisesMaxima, the failure value 0 matches a genuine result of 0.
        /// </summary>
        public int ReparacionMarcasMaxima()
        {
            try
            {
                return new Common().ReparacionMarcasMaxima();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ReparacionMarcasMaxima: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        public EntidadBaseUI ReparacionMarcasSaveChanges(Reparacion_Marcas marca)
        {
            try
            {
                // Same two-step shape as PaisesSaveChanges: Common's result is converted to
                // EntidadBaseUI, and a conversion error is logged here and yields null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().ReparacionMarcasSaveChanges(marca));
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ReparacionMarcasSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Metodo guardar
        /// </summary>
        public ModificacionUI_V2 ReparacionMarcasSaveChanges_V2(Reparacion_Marcas marca)
        {
            try
            {
                // Calls the same Common save as ReparacionMarcasSaveChanges and hands back its
                // result untouched.
                return new Common().ReparacionMarcasSaveChanges(marca);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ReparacionMarcasSaveChanges_V2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public bool ReparacionMarcasDuplicada(int IdMarca)
        {
            try
            {
                // Same ambiguity as the other duplicate checks: false may be Common's answer or
                // the logged failure.
                return new Common().ReparacionMarcasDuplicada(IdMarca);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ReparacionMarcasDuplicada: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        /// <summary>
        /// Takes no arguments; the list depends only on what Common returns.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ReparacionTiposFillsCombos()
        {
            try
            {
                return new Common().ReparacionTiposFillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ReparacionTiposFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Takes no arguments; the list depends only on what Common returns.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ReparacionClasifFillsCombos()
        {
            try
            {
                return new Common().ReparacionClasifFillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ReparacionClasifFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<Reparacion_Marcas> ReparacionMarcasFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                // codigo and descripcion are strings passed in this order; swapping them here
                // would compile and send each value to the wrong filter.
                return new Common().ReparacionMarcasFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ReparacionMarcasFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<CombosUI> AutomotoresAgrupFillsCombos()
        {
            try
            {
                // Returns CombosUI entries, a different shape from AutomotoresFillsCombos'
                // CombosUI2.
                return new Common().AutomotoresAgrupFillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresAgrupFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<Reparacion_Automotores_Mant_Tipos> MantenimientosTiposGet(int[] ids)
        {
            try
            {
                // The int id array is forwarded unchanged, including null or empty arrays.
                return new Common().MantenimientosTiposGet(ids);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosTiposGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<CombosUI> PlantillasFillsCombosByIdDocumento(bool traerdelSistema, int[] idDocumentos)
        {
            try
            {
                // traerdelSistema and the idDocumentos array reach Common as given; a null or
                // empty array is not checked here.
                return new Common().PlantillasFillsCombosByIdDocumento(traerdelSistema, idDocumentos);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasFillsCombosByIdDocumento: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<CombosUI> PlantillasFillsCombosByTipoPlant(int tipoPlant)
        {
            try
            {
                // tipoPlant is forwarded as given, with no range check.
                return new Common().PlantillasFillsCombosByTipoPlant(tipoPlant);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasFillsCombosByTipoPlant: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public IEnumerable<VPlantillasDet> VPlantillasGet(int idPlantilla)
        {
            try
            {
                // idPlantilla is forwarded without a check; a missing template and a failure can
                // both show up as no data.
                return new Common().VPlantillasGet(idPlantilla);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/VPlantillasGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public bool PlantillaSaveChanges(List<PlantillasImpresionesDocs_Det> controls)
        {
            try
            {
                // Takes the same List<PlantillasImpresionesDocs_Det> as PlantillaUpdate but calls
                // a different Common method and reports only a bool; false is also the failure
                // default.
                return new Common().PlantillaSaveChanges(controls);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillaSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        public int PlantillaNombreSaveChanges(PlantillasImpresionesDocs plantilla)
        {
            try
            {
                // The int from Common is returned as is; 0 is also the failure value, so a caller
                // cannot use 0 alone to tell success from failure.
                return new Common().PlantillaNombreSaveChanges(plantilla);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillaNombreSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        public int PlantillaOrdenarPorMovSaveChanges(PlantillasImpresionesDocs plantilla)
        {
            try
            {
                // Same convention as PlantillaNombreSaveChanges: 0 stands for failure as well as
                // any 0 Common returns.
                return new Common().PlantillaOrdenarPorMovSaveChanges(plantilla);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillaOrdenarPorMovSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        public bool PlantillasDeleteALL(int idPlantilla)
        {
            try
            {
                // idPlantilla is forwarded as given; false means either Common reported false or
                // the call threw.
                return new Common().PlantillasDeleteALL(idPlantilla);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasDeleteALL: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        public bool PlantillasDetInsertar(int idPlantillaNuevo, int idPlantillaBase)
        {
            try
            {
                // Both parameters are int and passed by position, so swapping idPlantillaNuevo and
                // idPlantillaBase here would compile and copy in the wrong direction.
                return new Common().PlantillasDetInsertar(idPlantillaNuevo, idPlantillaBase);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasDetInsertar: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        public PlantillasImpresionesDocs PlantillasNombreGet(int idPlantilla)
        {
            try
            {
                // Returns a single entity; null stands for failure and for any null Common
                // returns.
                return new Common().PlantillasNombreGet(idPlantilla);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/PlantillasNombreGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }
    }
}
