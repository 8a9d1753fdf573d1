/*
 * Holds the same control fields as the tracked entity as a plain object, with no change tracking,
 * notification or relationship fixup: each property just reads or writes its field.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public   class PlantillasImpresionesDocs_Controles_NoRef
    {
        private int _idControl;
        private string _nomControl;
        private int _tipoSeccion;
        private bool _esActivo;
        private int _idTipoPlantilla;
        private string _descripcion;
        private string _campoDoc;
        private PlantillasImpresionesDocs_Tipos_NoRef _plantillasImpresionesDocs_Tipos;
        /// <summary>
        /// Not created in the constructor, so the detail collection stays null until something
        /// assigns it.
        /// </summary>
        private ICollection<PlantillasImpresionesDocs_Det_NoRef> _plantillasImpresionesDocs_Det;

        public PlantillasImpresionesDocs_Controles_NoRef()
        {
        }

        public int IdControl
        {
            get { return _idControl; }
            set { _idControl = value; }
        }

        public string NomControl
        {
            get { return _nomControl; }
            set { _nomControl = value; }
        }

        public int TipoSeccion
        {
            get { return _tipoSeccion; }
            set { _tipoSeccion = value; }
        }

        public bool EsActivo
        {
            get { return _esActivo; }
            set { _esActivo = value; }
        }

        public int IdTipoPlantilla
        {
            get { return _idTipoPlantilla; }
            set { _idTipoPlantilla = value; }
        }

        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }

        public string CampoDoc
        {
            get { return _campoDoc; }
            set { _campoDoc = value; }
        }


        /// <summary>
        /// Virtual, so a subclass can override how the type reference is read or written; assigning
        /// it does not change IdTipoPlantilla or the other side of the link.
        /// </summary>
        public virtual PlantillasImpresionesDocs_Tipos_NoRef PlantillasImpresionesDocs_Tipos
        {
            get { return _plantillasImpresionesDocs_Tipos; }
            set { _plantillasImpresionesDocs_Tipos = value; }
        }
    

        /// <summary>
        /// Also virtual and never created here; readers must handle null.
        /// </summary>
        public virtual ICollection<PlantillasImpresionesDocs_Det_NoRef> PlantillasImpresionesDocs_Det
        {
            get { return _plantillasImpresionesDocs_Det; }
            set { _plantillasImpresionesDocs_Det = value; }
        }

    }
}
