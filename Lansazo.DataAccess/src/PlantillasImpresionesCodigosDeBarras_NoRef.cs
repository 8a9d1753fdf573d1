using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of PlantillasImpresionesCodigosDeBarras for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class PlantillasImpresionesCodigosDeBarras_NoRef
    {
        public PlantillasImpresionesCodigosDeBarras_NoRef()
        {
        }

        public int IdPlantilla { get; set; }

        public string NomPlantilla { get; set; }

        public string Descripcion { get; set; }
    }
}
