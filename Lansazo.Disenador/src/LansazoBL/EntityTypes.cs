namespace LansazoBL
{
    /// <summary>The kinds of document a report preview works with.</summary>
    public static class EntityTypes
    {
        /// <summary>
        /// The employment certificate: ReportPreviewCertif works with the templates of this kind, the
        /// template kind it asks the service for (PlantillasDocsFillsCombosByTipo(1)).
        /// </summary>
        public const int PlantillaCertifLaboral = 1;
    }
}
