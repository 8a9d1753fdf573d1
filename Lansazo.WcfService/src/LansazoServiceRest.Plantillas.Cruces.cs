using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    // The document links (cruces), stock at a date and the print templates of the REST service.
    // The wrappers of this file reached the rows through entity accessors of another version
    // (X.GetEFEntity(Constants.EFConStringAdminDevs, name).Insertar/Actualizar/Borrar/Buscar, Cc.saveChangesCre,
    // EFEntorno) that no file holds; here they join the back ends SOAP uses (Common.CrucesDocumentos,
    // .PlantillasDocsFillsCombos, .PlantillasDocsFillsCombosByTipo and .Plantillas.Edicion), which do the same
    // reads and saves on the model: the row is copied from its client copy, marked as the operation says
    // (added, modified, deleted) and saved by Common.
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Synchronization
    {
        // Copies the link from its client copy, marks it and saves it through Common.MovCrucesSaveChanges. The link is
        // keyed by its two movements (IdEncabMov1, IdEncabMov2): the six fields the other version keyed it by (document,
        // number and prefix of each side) are not columns of this model. Any failure is logged and answers false, the
        // same as a save that wrote no row.
        private bool SaveMovCruce(Encabezados_Mov_Cruces_NoRef cruc, Action<Encabezados_Mov_Cruces> mark)
        {
            try
            {
                Encabezados_Mov_Cruces entity = NoRefCopy.CopyProperties(cruc, new Encabezados_Mov_Cruces());
                mark(entity);
                return new Common().MovCrucesSaveChanges(entity);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return false;
            }
        }

        public bool MovCrucesSaveChanges_CREATE(Encabezados_Mov_Cruces_NoRef cruc)
        {
            return SaveMovCruce(cruc, c => c.MarkAsAdded());
        }

        public bool MovCrucesSaveChanges_UPDATE(Encabezados_Mov_Cruces_NoRef cruc)
        {
            return SaveMovCruce(cruc, c => c.MarkAsModified());
        }

        public bool MovCrucesSaveChanges_DELETE(Encabezados_Mov_Cruces_NoRef cruc)
        {
            // A delete is keyed only by the link's two movements; the other fields of cruc are not used.
            return SaveMovCruce(cruc, c => c.MarkAsDeleted());
        }

        public double GetExistenciasPorProducto(string fechaCorte, int idInventario, string idLote, string serial, int idBodega, int idEncabMov, string tipo)
        {
            try
            {
                // A blank idLote is sent as a null lot, so the lookup is not limited to one lot;
                // any other text must parse as an int, and a non-numeric lot throws, is logged and
                // answers 0, as the SOAP operation does on failure.
                return new Common().GetExistenciasPorProducto(fechaCorte, idInventario,
                    string.IsNullOrWhiteSpace(idLote) ? null : int.Parse(idLote), serial, idBodega, idEncabMov, tipo);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return 0;
            }
        }

        // ids joined by Constantes.SEPARADOR_IDS ("t"), e.g. "3t17t42" becomes [3, 17, 42]; blank or whitespace gives null.
        // A non-numeric piece, or a doubled or trailing 't' that leaves an empty piece, makes int.Parse throw.
        private static List<int> ParseIdsT(string ids)
        {
            return string.IsNullOrWhiteSpace(ids) ? null : ids.Split(char.Parse(Constantes.SEPARADOR_IDS)).Select(int.Parse).ToList();
        }

        public IEnumerable<VCruces_Origen_NoRef> VCrucesOrigenGet(string idMovs)
        {
            try
            {
                // A malformed id list throws, so the caller gets null rather than a partial list.
                // ToList runs the query here, inside the try.
                return new Common().VCrucesOrigenGet(ParseIdsT(idMovs)).Select(c => (VCruces_Origen_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return null;
            }
        }

        public List<GetDocsSinCruzar_Result_NoRef> GetDocsSinCruzar(string docs, string NumDoc, string fechaCorte, bool esCruzado)
        {
            try
            {
                // A blank NumDoc means no document-number filter; non-numeric text throws and the
                // method returns null.
                return new Common().GetDocsSinCruzar(docs, string.IsNullOrWhiteSpace(NumDoc) ? null : int.Parse(NumDoc), fechaCorte, esCruzado)
                    .Select(c => (GetDocsSinCruzar_Result_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return null;
            }
        }

        public IEnumerable<PlantillasUI> PlantillasDocsFillsCombos(int idDocumento, int control)
        {
            try
            {
                return new Common().PlantillasDocsFillsCombos(idDocumento, control)?.ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return null;
            }
        }

        public IEnumerable<PlantillasUI> PlantillasDocsFillsCombosByTipo(int IdTipoPlantilla)
        {
            try
            {
                return new Common().PlantillasDocsFillsCombosByTipo(IdTipoPlantilla)?.ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return null;
            }
        }

        public IEnumerable<CombosUI> PlantillasFillsCombos()
        {
            try
            {
                return new Common().PlantillasFillsCombos()?.ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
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
                return new Common().PlantillasFillsCombosByIdDocumento(traerdelSistema, ParseIdsT(idDocumentos)?.ToArray())?.ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return null;
            }
        }

        public IEnumerable<CombosUI> PlantillasFillsCombosByTipoPlant(int tipoPlant)
        {
            try
            {
                return new Common().PlantillasFillsCombosByTipoPlant(tipoPlant)?.ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return null;
            }
        }

        public IEnumerable<VPlantillasDet_NoRef> VPlantillasGet(int idPlantilla)
        {
            try
            {
                // ToList runs the query and the copies here, so their errors are caught and logged.
                return new Common().VPlantillasGet(idPlantilla).Select(c => (VPlantillasDet_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Each incoming row is copied to a new entity and marked by mark, and the whole batch is saved
        /// through one Common.PlantillaSaveChanges call, so the rows succeed or fail together. A null list throws
        /// on the foreach; any failure is logged and returns false.
        /// </summary>
        private bool SavePlantillaDetsWithCallback(List<PlantillasImpresionesDocs_Det_NoRef> controls, Action<PlantillasImpresionesDocs_Det> mark)
        {
            try
            {
                List<PlantillasImpresionesDocs_Det> entities = new List<PlantillasImpresionesDocs_Det>();
                foreach (PlantillasImpresionesDocs_Det_NoRef control in controls)
                {
                    PlantillasImpresionesDocs_Det entity = NoRefCopy.CopyProperties(control, new PlantillasImpresionesDocs_Det());
                    mark(entity);
                    entities.Add(entity);
                }
                // The batch is saved only after every row has been marked; an exception
                // partway through skips this save.
                return new Common().PlantillaSaveChanges(entities);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return false;
            }
        }

        public bool PlantillaSaveChanges_CREATE(List<PlantillasImpresionesDocs_Det_NoRef> controls)
        {
            return SavePlantillaDetsWithCallback(controls, c => c.MarkAsAdded());
        }

        public bool PlantillaSaveChanges_UPDATE(List<PlantillasImpresionesDocs_Det_NoRef> controls)
        {
            return SavePlantillaDetsWithCallback(controls, c => c.MarkAsModified());
        }

        public bool PlantillaSaveChanges_DELETE(List<PlantillasImpresionesDocs_Det_NoRef> controls)
        {
            return SavePlantillaDetsWithCallback(controls, c => c.MarkAsDeleted());
        }

        /// <summary>
        /// Copies the template from its client copy, marks it and saves it through save (Common.PlantillaNombreSaveChanges
        /// or Common.PlantillaOrdenarPorMovSaveChanges), which answer the template's id, or 0 when no row was written. Any
        /// exception is logged and gives -1, so a failure can be told from a save that wrote nothing.
        /// </summary>
        private int SavePlantillaDocs(PlantillasImpresionesDocs_NoRef plantilla, Action<PlantillasImpresionesDocs> mark, Func<Common, PlantillasImpresionesDocs, int> save)
        {
            try
            {
                PlantillasImpresionesDocs entity = NoRefCopy.CopyProperties(plantilla, new PlantillasImpresionesDocs());
                mark(entity);
                return save(new Common(), entity);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return -1;
            }
        }

        public int PlantillaNombreSaveChanges_CREATE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            return SavePlantillaDocs(plantilla, c => c.MarkAsAdded(), (co, p) => co.PlantillaNombreSaveChanges(p));
        }

        public int PlantillaNombreSaveChanges_UPDATE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            return SavePlantillaDocs(plantilla, c => c.MarkAsModified(), (co, p) => co.PlantillaNombreSaveChanges(p));
        }

        public int PlantillaNombreSaveChanges_DELETE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            return SavePlantillaDocs(plantilla, c => c.MarkAsDeleted(), (co, p) => co.PlantillaNombreSaveChanges(p));
        }

        public int PlantillaOrdenarPorMovSaveChanges_CREATE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            return SavePlantillaDocs(plantilla, c => c.MarkAsAdded(), (co, p) => co.PlantillaOrdenarPorMovSaveChanges(p));
        }

        public int PlantillaOrdenarPorMovSaveChanges_UPDATE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            return SavePlantillaDocs(plantilla, c => c.MarkAsModified(), (co, p) => co.PlantillaOrdenarPorMovSaveChanges(p));
        }

        public int PlantillaOrdenarPorMovSaveChanges_DELETE(PlantillasImpresionesDocs_NoRef plantilla)
        {
            return SavePlantillaDocs(plantilla, c => c.MarkAsDeleted(), (co, p) => co.PlantillaOrdenarPorMovSaveChanges(p));
        }

        public bool PlantillasDeleteALL(int idPlantilla)
        {
            try
            {
                // Deletes the template's rows by its id; failures return false, the same as a false result.
                return new Common().PlantillasDeleteALL(idPlantilla);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return false;
            }
        }

        public bool PlantillasDetInsertar(int idPlantillaNuevo, int idPlantillaBase)
        {
            try
            {
                // idPlantillaNuevo comes first and idPlantillaBase second; swapping them would
                // copy in the wrong direction.
                return new Common().PlantillasDetInsertar(idPlantillaNuevo, idPlantillaBase);
            }
            catch (Exception ex)
            {
                ZLogger.WriteException(ex);
                return false;
            }
        }
    }
}
