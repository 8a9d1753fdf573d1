/*
 * Carries the same fields as PlantillasImpresionesDocs_Tipos as a plain object: each setter only
 * stores its value, with no change notification, no change tracking and no serialization
 * attributes. Nothing keeps the key, the single link and the collections in agreement, and both
 * collections start null until assigned.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class PlantillasImpresionesDocs_Tipos_NoRef
    {
        private int _IdTipoPlantilla;
        private string _NomTipoPlantilla;
        private Nullable<int> _IdPlantilla;
        private ICollection<PlantillasImpresionesDocs_Controles_NoRef> _PlantillasImpresionesDocs_Controles;
        private ICollection<PlantillasImpresionesDocs_NoRef> _PlantillasImpresionesDocs;
        private PlantillasImpresionesDocs_NoRef _PlantillasImpresionesDocs1;
    
        public int IdTipoPlantilla
        {
            get
            { return _IdTipoPlantilla; }
            set
            { _IdTipoPlantilla = value; }
        }
    
        public string NomTipoPlantilla
        {
            get
            { return _NomTipoPlantilla; }
            set
            { _NomTipoPlantilla = value; }
        }
    
        /// <summary>
        /// Nothing ties this key to PlantillasImpresionesDocs1; a caller changing one must update
        /// the other itself.
        /// </summary>
        public Nullable<int> IdPlantilla
        {
            get
            { return _IdPlantilla; }
            set
            { _IdPlantilla = value; }
        }
    
        /// <summary>
        /// Virtual, like the other two link properties, so a derived type can override how the
        /// related objects are returned or stored.
        /// </summary>
        public virtual ICollection<PlantillasImpresionesDocs_Controles_NoRef> PlantillasImpresionesDocs_Controles
        {
            get
            { return _PlantillasImpresionesDocs_Controles; }
            set
            { _PlantillasImpresionesDocs_Controles = value; }
        }
    
        public virtual ICollection<PlantillasImpresionesDocs_NoRef> PlantillasImpresionesDocs
        {
            get
            { return _PlantillasImpresionesDocs; }
            set
            { _PlantillasImpresionesDocs = value; }
        }
    
        public virtual PlantillasImpresionesDocs_NoRef PlantillasImpresionesDocs1
        {
            get
            { return _PlantillasImpresionesDocs1; }
            set
            { _PlantillasImpresionesDocs1 = value; }
        }
    }
}
