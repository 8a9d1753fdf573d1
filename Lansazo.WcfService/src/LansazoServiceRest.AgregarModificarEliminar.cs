/*
 * Each listed entity type gets three operations that only set its change state through
 * MarkObjectTracker: Agregar marks it added, Modificar marks it modified and Eliminar marks it
 * deleted. No save call is made here and there is no try/catch, so whatever MarkObjectTracker
 * throws reaches the caller. The SyncParametros trio takes a list and marks each element in list
 * order. MostrarVNomina_NE_Detalles_NoRef is the one method that marks nothing.
 */
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// The entity passed in is the one that gets marked. Nothing is returned, so any further
        /// use goes through the caller's own reference.
        /// </summary>
        public void AgregarInventarios_Colores_Tallas(Lansazo.DataAccess.Inventarios_Colores_Tallas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarInventarios_Colores_Tallas(Lansazo.DataAccess.Inventarios_Colores_Tallas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarInventarios_Colores_Tallas(Lansazo.DataAccess.Inventarios_Colores_Tallas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// The SyncServidor trio works the same way, with one entity per call.
        /// </summary>
        public void AgregarSyncServidor(Lansazo.DataAccess.SyncServidor Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarSyncServidor(Lansazo.DataAccess.SyncServidor Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarSyncServidor(Lansazo.DataAccess.SyncServidor Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// The SyncEstado trio also takes one entity per call.
        /// </summary>
        public void AgregarSyncEstado(Lansazo.DataAccess.SyncEstado Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarSyncEstado(Lansazo.DataAccess.SyncEstado Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarSyncEstado(Lansazo.DataAccess.SyncEstado Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// The SyncTablas trio takes one entity per call; the parameters of the sync have their own
        /// list-based trio below.
        /// </summary>
        public void AgregarSyncTablas(Lansazo.DataAccess.SyncTablas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarSyncTablas(Lansazo.DataAccess.SyncTablas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarSyncTablas(Lansazo.DataAccess.SyncTablas Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// Every element of the list is marked as added, in list order. An empty list marks
        /// nothing, and a null list throws NullReferenceException from the ForEach call.
        /// </summary>
        public void AgregarSyncParametros(List<Lansazo.DataAccess.SyncParametros> Ent)
        {
            Ent.ForEach((Ents) => { Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ents); });
        }

        /// <summary>
        /// This is the same loop with the modified state. If marking one element throws, the
        /// elements before it stay marked and the elements after it are not reached.
        /// </summary>
        public void ModificarSyncParametros(List<Lansazo.DataAccess.SyncParametros> Ent)
        {
            Ent.ForEach((Ents) => { Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ents); });
        }

        /// <summary>
        /// Each element gets the deleted state. The list itself is not changed; only its elements
        /// are marked.
        /// </summary>
        public void EliminarSyncParametros(List<Lansazo.DataAccess.SyncParametros> Ent)
        {
            Ent.ForEach((Ents) => { Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ents); });
        }

        /// <summary>
        /// The SyncServidoresRangos trio takes one entity per call, unlike the SyncParametros list
        /// methods above.
        /// </summary>
        public void AgregarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }
        public void ModificarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }
        public void EliminarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// The Nomina_NE_Encabezados trio takes one entity per call. These methods do not touch any
        /// Nomina_NE_Detalles rows, which have their own trio below.
        /// </summary>
        public void AgregarNomina_NE_Encabezados(Lansazo.DataAccess.Nomina_NE_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarNomina_NE_Encabezados(Lansazo.DataAccess.Nomina_NE_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarNomina_NE_Encabezados(Lansazo.DataAccess.Nomina_NE_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// This method converts rather than marks. The VNomina_NE_Detalles row goes to
        /// VNomina_NE_Detalles_NoRef.Mostrar, and its result is returned as given.
        /// </summary>
        public Lansazo.DataAccess.VNomina_NE_Detalles_NoRef MostrarVNomina_NE_Detalles_NoRef(Lansazo.DataAccess.VNomina_NE_Detalles Ent)
        {

            return Lansazo.DataAccess.VNomina_NE_Detalles_NoRef.Mostrar(Ent);
        }

        /// <summary>
        /// The Nomina_NE_Detalles trio marks each detail row on its own, apart from any header
        /// call.
        /// </summary>
        public void AgregarNomina_NE_Detalles(Lansazo.DataAccess.Nomina_NE_Detalles Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarNomina_NE_Detalles(Lansazo.DataAccess.Nomina_NE_Detalles Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarNomina_NE_Detalles(Lansazo.DataAccess.Nomina_NE_Detalles Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// The Radian_Encabezados trio takes one entity per call, with the same three marks.
        /// </summary>
        public void AgregarRadian_Encabezados(Lansazo.DataAccess.Radian_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarRadian_Encabezados(Lansazo.DataAccess.Radian_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarRadian_Encabezados(Lansazo.DataAccess.Radian_Encabezados Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// This is the trio for the PlantillasImpresionesCodigosDeBarras header. Its _Det rows are
        /// not marked here; they go through the trio that follows.
        /// </summary>
        public void AgregarPlantillasImpresionesCodigosDeBarras(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarPlantillasImpresionesCodigosDeBarras(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarPlantillasImpresionesCodigosDeBarras(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }

        /// <summary>
        /// Each _Det row is marked on its own, in whatever order the caller makes these calls.
        /// </summary>
        public void AgregarPlantillasImpresionesCodigosDeBarras_Det(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras_Det Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarPlantillasImpresionesCodigosDeBarras_Det(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras_Det Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarPlantillasImpresionesCodigosDeBarras_Det(Lansazo.DataAccess.PlantillasImpresionesCodigosDeBarras_Det Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }
        /// <summary>
        /// The Inventarios_MaximosYMinimos trio takes one entity per call.
        /// </summary>
        public void AgregarInventarios_MaximosYMinimos(Lansazo.DataAccess.Inventarios_MaximosYMinimos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarInventarios_MaximosYMinimos(Lansazo.DataAccess.Inventarios_MaximosYMinimos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarInventarios_MaximosYMinimos(Lansazo.DataAccess.Inventarios_MaximosYMinimos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }
        /// <summary>
        /// VItemsPos gets the same three marks as the types above.
        /// </summary>
        public void AgregarVItemsPos(Lansazo.DataAccess.VItemsPos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsAdded(Ent);
        }

        public void ModificarVItemsPos(Lansazo.DataAccess.VItemsPos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsModified(Ent);
        }

        public void EliminarVItemsPos(Lansazo.DataAccess.VItemsPos Ent)
        {
            Lansazo.DataAccess.MarkObjectTracker.MarkAsDeleted(Ent);
        }
    }
}
