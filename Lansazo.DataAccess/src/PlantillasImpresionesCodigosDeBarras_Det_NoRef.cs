/*
 * A flat carrier with one auto-property per column of a barcode print-template detail row. It has
 * no change tracking, events or object links, so it serializes as plain values.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of PlantillasImpresionesCodigosDeBarras_Det for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class PlantillasImpresionesCodigosDeBarras_Det_NoRef
    {
        /// <summary>
        /// Parameterless, so serializers and callers can create an empty instance and fill it one
        /// property at a time.
        /// </summary>
        public PlantillasImpresionesCodigosDeBarras_Det_NoRef()
        {
        }

        public int IdPlantillaDet { get; set; }

        /// <summary>
        /// This id value is the only tie to the parent template, since no object reference is kept.
        /// </summary>
        public int IdPlantilla { get; set; }

        public string NomCampoCod { get; set; }

        public string NomCampoTitulo { get; set; }

        public string NomTipoCod { get; set; }

        public bool EsMostrarNomCampoCod { get; set; }

        public bool EsMostrarNomCampoTitulo { get; set; }

        public bool EsMostrarUnidadpx { get; set; }

        public string NomFuente { get; set; }

        /// <summary>
        /// Sizes, margins and distances are stored as decimals as given, and no unit or range is
        /// checked here.
        /// </summary>
        public decimal TamanoFuenteCampoCod { get; set; }

        public decimal TamanoFuenteCampoTitulo { get; set; }

        public decimal AnchoCodigoBarras { get; set; }

        public decimal AltoCodigoBarras { get; set; }

        public string NomImpresora { get; set; }

        public string NomTamanoPapel { get; set; }

        public bool EsMostrarUnidadPersonalizadocm { get; set; }

        public decimal AnchoPapelPersonalizado { get; set; }

        public decimal AltoPapelPersonalizado { get; set; }

        public decimal MargenSuperior { get; set; }

        public decimal MargenInferior { get; set; }

        public decimal MargenIzquierda { get; set; }

        public decimal MargenDerecha { get; set; }

        public decimal DistHCodigoBarras { get; set; }

        public decimal DistVCodigoBarras { get; set; }

        public bool EsOrientacionPagVert { get; set; }

        public int NumColumnasHoja { get; set; }

        public bool EsImprimirDosCaras { get; set; }

        public int NumCopiasXCodigoBarras { get; set; }

        public decimal DistEntreCaras { get; set; }
    }
}
