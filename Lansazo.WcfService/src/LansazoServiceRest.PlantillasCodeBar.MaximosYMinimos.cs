/*
 * Service operations that save barcode print templates and their detail lines, save inventory
 * maximum and minimum records, check those records for duplicates, and look up those records and
 * custom prices. Each save creates an empty data-access entity, hands it with the caller's
 * transfer object and a metadata delegate to GetModificarMetadata, then passes the entity to a new
 * Common instance. The create, update and delete entry points differ only in which metadata
 * delegate they pass. Lookups forward their filters to Common and cast each returned row to its
 * transfer type. Every public operation catches exceptions, reports them through the shared error
 * field and returns a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Code Bar

        /// <summary>
        /// Shared body of the three template save operations; Common saves the entity and returns
        /// an id. Failures are reported here with the single-argument ControlarError and come back
        /// as -1, so callers see -1 rather than the 0 that their own catch blocks return.
        /// </summary>
        private int PersistPlantillaCodeBar(PlantillasImpresionesCodigosDeBarras_NoRef plantilla, Action<PlantillasImpresionesCodigosDeBarras> action)
        {
            var id = 0;
            try
            {
                var registroNuevo = new PlantillasImpresionesCodigosDeBarras();

                // The entity given to Common on the next line is the one handed to
                // GetModificarMetadata here, so this call has to come before the save.
                this.GetModificarMetadata<PlantillasImpresionesCodigosDeBarras>(plantilla, registroNuevo, action);

                id = new Common().PlantillasNombreCodeBarSaveChanges(registroNuevo);
            }
            catch (Exception ex)
            {
                error.ControlarError(ex);
                return -1;
            }

            return id;
        }

        public int PlantillasNombreCodeBarSaveChanges_CREATE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla)
        {
            try
            {
                // The method group is converted to Action<PlantillasImpresionesCodigosDeBarras>.
                // Passing SetNuevoMetadata is what makes this a create; the rest of the path is
                // the same as UPDATE and DELETE.
                return PersistPlantillaCodeBar(plantilla, this.SetNuevoMetadata<PlantillasImpresionesCodigosDeBarras>);
            }
            catch (Exception ex)
            {
                // Only exceptions that escape PersistPlantillaCodeBar reach this block. They are
                // logged with procedure, id, stack trace and message extracted separately, and the
                // caller gets 0.
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return 0;
            }
        }

        public int PlantillasNombreCodeBarSaveChanges_UPDATE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla)
        {
            try
            {
                return PersistPlantillaCodeBar(plantilla, this.SetModificarMetadata<PlantillasImpresionesCodigosDeBarras>);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return 0;
            }
        }

        public int PlantillasNombreCodeBarSaveChanges_DELETE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla)
        {
            try
            {
                return PersistPlantillaCodeBar(plantilla, this.SetBorrarMetadata<PlantillasImpresionesCodigosDeBarras>);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return 0;
            }
        }

        /// <summary>
        /// Detail-line counterpart of PersistPlantillaCodeBar, with the same steps. Here Common
        /// returns an EntidadBaseUI, and a failure yields null. The public wrappers also return
        /// null from their own catch blocks, so callers cannot tell the two cases apart.
        /// </summary>
        private EntidadBaseUI PersistPlantillaCodeBarDet(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det, Action<PlantillasImpresionesCodigosDeBarras_Det> action)
        {
            EntidadBaseUI registro = null;
            try
            {
                var registroNuevo = new PlantillasImpresionesCodigosDeBarras_Det();

                this.GetModificarMetadata<PlantillasImpresionesCodigosDeBarras_Det>(CodeBar_Det, registroNuevo, action);

                registro = new Common().PlantillasCodeBar_DetSaveChanges(registroNuevo);
            }
            catch (Exception ex)
            {
                error.ControlarError(ex);
                return null;
            }

            return registro;
        }

        public EntidadBaseUI PlantillasCodeBar_DetSaveChanges_CREATE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det)
        {
            try
            {
                return PersistPlantillaCodeBarDet(CodeBar_Det, this.SetNuevoMetadata<PlantillasImpresionesCodigosDeBarras_Det>);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public EntidadBaseUI PlantillasCodeBar_DetSaveChanges_UPDATE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det)
        {
            try
            {
                return PersistPlantillaCodeBarDet(CodeBar_Det, this.SetModificarMetadata<PlantillasImpresionesCodigosDeBarras_Det>);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public EntidadBaseUI PlantillasCodeBar_DetSaveChanges_DELETE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det)
        {
            try
            {
                // Delete goes through the same save call as create and update; only the
                // SetBorrarMetadata delegate differs.
                return PersistPlantillaCodeBarDet(CodeBar_Det, this.SetBorrarMetadata<PlantillasImpresionesCodigosDeBarras_Det>);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        #endregion

        #region Maximos y Minimos

        public IEnumerable<VMaximosYMinimos_NoRef> MaximosyMinimosFind(bool todos, string IdInventario, string IdBodega, string IdLote)
        {
            try
            {
                // The filter strings are forwarded unparsed. ToList forces the query and the casts
                // to run inside this try, so any exception they raise is caught and yields null.
                return new Common().MaximosyMinimosFind(todos, IdInventario, IdBodega, IdLote)
                    .Select(f => (VMaximosYMinimos_NoRef)f).ToList();
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public IEnumerable<VMaximosYMinimos_NoRef> MaximosyMinimosGet(string ids)
        {
            try
            {
                // Pipe-separated IDs: "4|9|12" becomes [4, 9, 12], and null or empty passes a null
                // array to Common. A non-numeric or empty segment, such as the middle one in
                // "4||9", makes int.Parse throw, and the catch turns that into null.
                int[] Ids = ids == null || ids == "" ? null : ids.Split('|').Select(x => int.Parse(x)).ToArray();
                return new Common().MaximosyMinimosGet(Ids).Select(f => (VMaximosYMinimos_NoRef)f).ToList();
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }
        public IEnumerable<Inventarios_MaximosYMinimos_NoRef> MaximosyMinimosGetByInventario(string idInv)
        {
            try
            {
                int[] Ids = idInv == null || idInv == "" ? null : idInv.Split('|').Select(x => int.Parse(x)).ToArray();
                // There is no ToList here, so the cast is deferred until the caller enumerates.
                // That happens after this method has returned and outside its try block.
                return new Common().MaximosyMinimosGetByInventario(Ids).Select(f => (Inventarios_MaximosYMinimos_NoRef)f);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        /// <summary>
        /// Same sequence as the template helpers, but Common returns a ModificacionUI_V2, and a
        /// failure here is reported and yields null.
        /// </summary>
        private ModificacionUI_V2 PersistMaximoYMinimo(Inventarios_MaximosYMinimos_NoRef maximo, Action<Inventarios_MaximosYMinimos> action)
        {
            ModificacionUI_V2 registro = null;
            try
            {

                var registroNuevo = new Inventarios_MaximosYMinimos();

                this.GetModificarMetadata<Inventarios_MaximosYMinimos>(maximo, registroNuevo, action);

                registro = new Common().MaximosyMinimosSaveChanges(registroNuevo);
            }
            catch (Exception ex)
            {
                error.ControlarError(ex);
                return null;
            }

            return registro;
        }

        public ModificacionUI_V2 MaximosyMinimosSaveChanges_CREATE(Inventarios_MaximosYMinimos_NoRef maximo)
        {
            try
            {
                return PersistMaximoYMinimo(maximo, this.SetNuevoMetadata<Inventarios_MaximosYMinimos>);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public ModificacionUI_V2 MaximosyMinimosSaveChanges_UPDATE(Inventarios_MaximosYMinimos_NoRef maximo)
        {
            try
            {
                return PersistMaximoYMinimo(maximo, this.SetModificarMetadata<Inventarios_MaximosYMinimos>);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public ModificacionUI_V2 MaximosyMinimosSaveChanges_DELETE(Inventarios_MaximosYMinimos_NoRef maximo)
        {
            try
            {
                return PersistMaximoYMinimo(maximo, this.SetBorrarMetadata<Inventarios_MaximosYMinimos>);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        /// <summary>
        /// Forwards the inventory id, the converted warehouse, lot and record ids, the serial
        /// string and the three flags unchanged to Common.MaximosYMinimosDuplicado, and returns its
        /// result. Any exception is reported and returns false.
        /// </summary>
        public bool MaximosYMinimosDuplicado(int idIventario, string idBodega, string IdLote, string NumSerial, bool esBod, bool esLot, bool esSerial, string IdMaximo)
        {
            try
            {
                // Each ID starts at 0 and is passed by reference to CastDB. Null strings are
                // replaced by "" first, so CastDB never receives null.
                int idBod = 0, idLote = 0, idMax = 0;
                idBodega = idBodega ?? "";
                Utilidades.Utilidades.CastDB(idBodega, ref idBod);
                IdLote = IdLote ?? "";
                Utilidades.Utilidades.CastDB(IdLote, ref idLote);
                IdMaximo = IdMaximo ?? "";
                Utilidades.Utilidades.CastDB(IdMaximo, ref idMax);


                // NumSerial is forwarded as a string without conversion, unlike the other three
                // IDs.
                return new Common().MaximosYMinimosDuplicado(idIventario, idBod, idLote, NumSerial, esBod, esLot, esSerial, idMax);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return false;
            }
        }

        #endregion

        #region Precios personalizados

        /// <summary>
        /// Filters go to Common as strings, unparsed. ToList keeps query and cast failures inside
        /// the try, so they yield null.
        /// </summary>
        public IEnumerable<Inventarios_Precios_Personalizados_NoRef> PreciosPerFind(bool todos, string IdSucursal, string IdAgrup, string IdInventario)
        {
            try
            {
                return new Common().PreciosPerFind(todos, IdSucursal, IdAgrup, IdInventario)
                    .Select(f => (Inventarios_Precios_Personalizados_NoRef)f).ToList();
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        public IEnumerable<Inventarios_Precios_Personalizados_NoRef> PreciosPerGet(string ids)
        {
            try
            {
                // Same pipe-separated parsing as MaximosyMinimosGet: "3|7" becomes [3, 7], null or
                // empty becomes a null array, and a bad segment throws into the catch.
                int[] Ids = ids == null || ids == "" ? null : ids.Split('|').Select(x => int.Parse(x)).ToArray();
                return new Common().PreciosPerGet(Ids).Select(f => (Inventarios_Precios_Personalizados_NoRef)f).ToList();
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }

        #endregion
    }
}
