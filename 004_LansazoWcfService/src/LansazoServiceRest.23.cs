using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Synchronization
    {
        /// <summary>
        /// Cc.saveChangesCre converts the DTO and applies the callback. Any exception is logged
        /// with the method name and stack trace and returns Constants.sqlBooleanFALSE, so callers
        /// cannot tell a failure from a false result.
        /// </summary>
        public bool MovCrucesSaveChanges_CREATE(Encabezados_Mov_Cruces_NoRef cruc)
        {
            try
            {
                return Cc.saveChangesCre<Encabezados_Mov_Cruces, Encabezados_Mov_Cruces_NoRef>(cruc, (c) => Encabezados_Mov_Cruces.GetEFEntity(Constants.EFConStringAdminDevs, "MovCrucesSaveChanges").Insertar(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlBooleanFALSE;
            }
        }

        public bool MovCrucesSaveChanges_UPDATE(Encabezados_Mov_Cruces_NoRef cruc)
        {
            try
            {
                // The six fields passed here identify the existing link: the document, its number
                // and prefix, plus the linked document's id, number and prefix. The values come
                // from the incoming object, so these fields must keep their stored values.
                return Cc.saveChangesCre<Encabezados_Mov_Cruces, Encabezados_Mov_Cruces_NoRef>(cruc, (c) => Encabezados_Mov_Cruces.GetEFEntity(Constants.EFConStringAdminDevs, "MovCrucesSaveChanges").Actualizar(c.IdDocumento,c.NumDoc,c.IdPrefijo,c.IdDocumentoCruz,c.NumDocCruz, c.PrefijoCruz,c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlBooleanFALSE;
            }
        }

        public bool MovCrucesSaveChanges_DELETE(Encabezados_Mov_Cruces_NoRef cruc)
        {
            try
            {
                // A delete is keyed only by the six link fields; other fields of cruc are not used
                // by Borrar.
                return Cc.saveChangesCre<Encabezados_Mov_Cruces, Encabezados_Mov_Cruces_NoRef>(cruc, (c) => Encabezados_Mov_Cruces.GetEFEntity(Constants.EFConStringAdminDevs, "MovCrucesSaveChanges").Borrar(c.IdDocumento, c.NumDoc, c.IdPrefijo, c.IdDocumentoCruz, c.NumDocCruz, c.PrefijoCruz));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlBooleanFALSE;
            }
        }

        public double GetExistenciasPorProducto(string fechaCorte, int idInventario, string idLote, string serial, int idBodega, int idEncabMov, string tipo)
        {
            try
            {
                // A blank idLote is sent as a null lot, so the lookup is not limited to one lot;
                // any other text must parse as an int, and a non-numeric lot throws and returns
                // Constants.sqlDoubleERROR instead of a stock figure. Callers must check for that
                // value before treating the result as a quantity.
                return EFEntorno.GetEFEntity(Constants.EFConStringAdminDevs, "GetExistenciasPorProducto")
                    .GetExistenciasPorProducto(fechaCorte, idInventario, string.IsNullOrWhiteSpace(idLote) ? (int?)null : int.Parse(idLote) , serial, idBodega, idEncabMov, tipo);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlDoubleERROR;
            }
        }

        public IEnumerable<VCruces_Origen_NoRef> VCrucesOrigenGet(string idMovs)
        {
            try
            {
                // idMovs is a list of integer ids joined by the letter 't', e.g. "3t17t42" becomes
                // [3, 17, 42]; blank or whitespace passes null to Buscar instead of an empty list.
                // A non-numeric piece, or a doubled or trailing 't' that leaves an empty piece,
                // makes int.Parse throw, so the caller gets null rather than a partial list.
                return VCruces_Origen.GetEFEntity(Constants.EFConStringAdminDevs, "VCrucesOrigenGet")
                    .Buscar(string.IsNullOrWhiteSpace(idMovs)?null : idMovs.Split('t').Select(int.Parse).ToList()).Select(c => (VCruces_Origen_NoRef)c);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return null;
            }
        }

        public List<GetDocsSinCruzar_Result_NoRef> GetDocsSinCruzar(string docs, string NumDoc, string fechaCorte, bool esCruzado)
        {
            try
            {
                // A blank NumDoc means no document-number filter; non-numeric text throws and the
                // method returns null. The ToList runs the query here, inside the try, so query
                // errors are logged here instead of reaching the caller.
                return GetDocsSinCruzar_Result.GetEFEntity(Constants.EFConStringAdminDevs, "GetDocsSinCruzar")
                    .Buscar(docs, string.IsNullOrWhiteSpace(NumDoc) ? null : (int?)int.Parse(NumDoc), fechaCorte, esCruzado).Select(c => (GetDocsSinCruzar_Result_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<PlantillasUI> PlantillasDocsFillsCombos(int idDocumento, int control)
        {
            try
            {
                return PlantillasUI.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillasDocsFillsCombos")
                    .Buscar(idDocumento, control);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<PlantillasUI> PlantillasDocsFillsCombosByTipo(int IdTipoPlantilla)
        {
            try
            {
                return PlantillasUI.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillasDocsFillsCombosByTipo")
                    .BuscarByTipo(IdTipoPlantilla);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<CombosUI> PlantillasFillsCombos()
        {
            try
            {
                return CombosUI.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillasFillsCombos")
                    .BuscarCombos();
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<CombosUI> PlantillasFillsCombosByIdDocumento(bool traerdelSistema, string idDocumentos)
        {
            try
            {
                // idDocumentos uses the same 't'-separated id format as VCrucesOrigenGet, e.g.
                // "5t9" gives [5, 9]; blank sends null, and a malformed piece throws and the
                // method returns null.
                return CombosUI.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillasFillsCombosByIdDocumento")
                    .BuscarCombosByIdDocumento(traerdelSistema,string.IsNullOrWhiteSpace(idDocumentos) ? null : idDocumentos.Split('t').Select(int.Parse).ToArray());
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<CombosUI> PlantillasFillsCombosByTipoPlant(int tipoPlant)
        {
            try
            {
                return CombosUI.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillasFillsCombosByTipoPlant")
                    .BuscarCombosByTipoPlant(tipoPlant);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<VPlantillasDet_NoRef> VPlantillasGet(int idPlantilla)
        {
            try
            {
                // The Select is lazy and there is no ToList, so the query and the casts run only
                // when the caller enumerates the result, after this try has returned; errors at
                // that point are not caught or logged here.
                return VPlantillasDet.GetEFEntity(Constants.EFConStringAdminDevs, "VPlantillasGet")
                    .Buscar(idPlantilla).Select(c => (VPlantillasDet_NoRef)c);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Each incoming row is copied to a new entity and passed to action before it is added, so
        /// the insert, update or delete queued by action happens before the whole batch is saved
        /// through one Common context. An empty list still calls PlantillasImpresionesDocsDetSave
        /// with no entities. A null list throws on the foreach; any failure is logged without the
        /// method name or stack trace and returns false, so the public wrappers' own catch blocks
        /// do not see it.
        /// </summary>
        private bool SavePlantillaDetsWithCallback(List<PlantillasImpresionesDocs_Det_NoRef> controls, Action<PlantillasImpresionesDocs_Det> action)
        {
            try
            {
                Common context = new Common(true);
                List<PlantillasImpresionesDocs_Det> entities = new List<PlantillasImpresionesDocs_Det>();
                foreach (PlantillasImpresionesDocs_Det_NoRef control in controls)
                {
                    PlantillasImpresionesDocs_Det entity = new PlantillasImpresionesDocs_Det();
                    control.CopyTo(entity);
                    action(entity);
                    entities.Add(entity);
                }
                // The batch is saved only after every row has been through action; an exception
                // partway through skips this save.
                return context.PlantillasImpresionesDocsDetSave(entities);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Cc.exceptionParse(ex));
                return false;
            }
        }

        public bool PlantillaSaveChanges_CREATE(List<PlantillasImpresionesDocs_Det_NoRef> controls)
        {
            try
            {
                // The same callback runs once per row inside SavePlantillaDetsWithCallback, and
                // GetEFEntity is called anew for each row.
                return SavePlantillaDetsWithCallback(controls, (c) => PlantillasImpresionesDocs_Det.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaSaveChanges").InsertarMany(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlBooleanFALSE;
            }
        }

        public bool PlantillaSaveChanges_UPDATE(List<PlantillasImpresionesDocs_Det_NoRef> controls)
        {
            try
            {
                return SavePlantillaDetsWithCallback(controls, (c) => PlantillasImpresionesDocs_Det.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaSaveChanges").ActualizarMany(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlBooleanFALSE;
            }
        }

        public bool PlantillaSaveChanges_DELETE(List<PlantillasImpresionesDocs_Det_NoRef> controls)
        {
            try
            {
                return SavePlantillaDetsWithCallback(controls, (c) => PlantillasImpresionesDocs_Det.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaSaveChanges").BorrarMany(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlBooleanFALSE;
            }
        }

        /// <summary>
        /// Copies the DTO, applies action, then inserts through Common and returns what
        /// PlantillasImpresionesDocsInsert returns. Any exception is logged and gives -1, so the
        /// public callers return -1 on failure, not the 0 of their own catch blocks, which only
        /// runs if this method itself throws.
        /// </summary>
        private int SavePlantillaDocs(PlantillasImpresionesDocs_NoRef plantilla, Action<PlantillasImpresionesDocs> action)
        {
            int result;
            try
            {
                PlantillasImpresionesDocs entity = new PlantillasImpresionesDocs();
                plantilla.CopyTo(entity);
                action(entity);
                // This always inserts, even when action is an Actualizar or Borrar call, so the
                // UPDATE and DELETE wrappers also end in this insert.
                result = new Common(true).PlantillasImpresionesDocsInsert(entity);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Cc.exceptionParse(ex));
                result = -1;
            }
            return result;
        }

        public int PlantillaNombreSaveChanges_CREATE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            try
            {
                return SavePlantillaDocs(plantilla, (c) => PlantillasImpresionesDocs.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaNombreSaveChanges").Insertar(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return 0;
            }
        }

        public int PlantillaNombreSaveChanges_UPDATE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            try
            {
                return SavePlantillaDocs(plantilla, (c) => PlantillasImpresionesDocs.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaNombreSaveChanges").Actualizar(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return 0;
            }
        }

        public int PlantillaNombreSaveChanges_DELETE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            try
            {
                return SavePlantillaDocs(plantilla, (c) => PlantillasImpresionesDocs.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaNombreSaveChanges").Borrar(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Same shape as SavePlantillaDocs, but it always ends in PlantillasImpresionesDocsUpdate,
        /// whatever action does. Failures give -1, as there.
        /// </summary>
        private int SavePlantillaDocsByName(PlantillasImpresionesDocs_NoRef plantilla, Action<PlantillasImpresionesDocs> action)
        {
            int result;
            try
            {
                PlantillasImpresionesDocs entity = new PlantillasImpresionesDocs();
                plantilla.CopyTo(entity);
                action(entity);
                result = new Common(true).PlantillasImpresionesDocsUpdate(entity);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Cc.exceptionParse(ex));
                result = -1;
            }
            return result;
        }

        public int PlantillaOrdenarPorMovSaveChanges_CREATE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            try
            {
                return SavePlantillaDocsByName(plantilla, (c) => PlantillasImpresionesDocs.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaOrdenarPorMovSaveChanges").Insertar(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return 0;
            }
        }

        public int PlantillaOrdenarPorMovSaveChanges_UPDATE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            try
            {
                return SavePlantillaDocsByName(plantilla, (c) => PlantillasImpresionesDocs.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaOrdenarPorMovSaveChanges").Actualizar(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return 0;
            }
        }

        public int PlantillaOrdenarPorMovSaveChanges_DELETE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            try
            {
                return SavePlantillaDocsByName(plantilla, (c) => PlantillasImpresionesDocs.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillaOrdenarPorMovSaveChanges").Borrar(c));
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return 0;
            }
        }

        public bool PlantillasDeleteALL(int idPlantilla)
        {
            try
            {
                // Deletes by template id through EFEntorno; failures return
                // Constants.sqlBooleanFALSE, the same as a false result.
                return EFEntorno.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillasDeleteALL").PlantillasDeleteALL(idPlantilla) ;
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlBooleanFALSE;
            }
        }

        public bool PlantillasDetInsertar(int idPlantillaNuevo, int idPlantillaBase)
        {
            try
            {
                // idPlantillaNuevo comes first and idPlantillaBase second; swapping them would
                // copy in the wrong direction.
                return EFEntorno.GetEFEntity(Constants.EFConStringAdminDevs, "PlantillasDetInsertar")
                    .PlantillasDetInsertar(idPlantillaNuevo, idPlantillaBase);
            }
            catch (Exception ex)
            {
                Log.guardarLog(Constants.log_methodNamePropiedad + Cc.exceptionParse(ex) + "\r\n" + Constants.log_stackTracePropiedad + ex.StackTrace);
                return Constants.sqlBooleanFALSE;
            }
        }
    }
}
