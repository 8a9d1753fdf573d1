/*
 * A flat, partial data class of settable auto-properties with no logic of its own; other partial
 * declarations of it in this namespace can add members.
 */
namespace Lansazo.DataAccess
{
    public partial class GetInvKardexPorLote_Result_NoRef
    {
        public int IdInventario { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no lot at all, while the non-nullable IdInventario and
        /// IdUnidad read as 0 when never assigned.
        /// </summary>
        public int? IdLote { get; set; }

        public string CodLote { get; set; }

        public string Nomlote { get; set; }

        public int IdUnidad { get; set; }

        public decimal? Existencia { get; set; }

        /// <summary>
        /// A separate value from Existencia; nothing here derives or syncs one from the other.
        /// </summary>
        public decimal? Existencia1 { get; set; }

        public decimal? ExistenciaTeo { get; set; }

        public string CodInventario { get; set; }

        public decimal? ValorTRM { get; set; }

        public System.DateTime? FechaVence { get; set; }

        public string NomInventario { get; set; }

        /// <summary>
        /// CantMaxima, CantMinima and PuntoReorden are non-nullable, so an unassigned value reads
        /// as 0, never null.
        /// </summary>
        public decimal CantMaxima { get; set; }

        public decimal CantMinima { get; set; }

        public string NomBodega { get; set; }

        public string NomAgrup1 { get; set; }

        public string NomAgrup2 { get; set; }

        public string NomInvCompleto { get; set; }

        public string NomUnidad { get; set; }

        public int? IdTipoUnidad { get; set; }

        public decimal? FactorEscala { get; set; }

        /// <summary>
        /// Set independently of the nullable FactorEscala: unassigned, that one reads null while
        /// this one reads 0.
        /// </summary>
        public decimal FactorEscala1 { get; set; }

        public decimal PuntoReorden { get; set; }

        public bool? EsActivo { get; set; }

        public string NumSerial { get; set; }

        public string NomAutomotor { get; set; }

        public string Automotor { get; set; }

        public string NomTalla { get; set; }

        public string AgrupTalla1 { get; set; }

        public string AgrupTalla2 { get; set; }

        public string AgrupTalla3 { get; set; }

        public decimal? TotalExistencia { get; set; }

        public bool? EsOk { get; set; }

        public bool? EsError { get; set; }

        public bool? EsWarning { get; set; }

        public decimal? TimeIni { get; set; }

        public decimal? TimeFinal { get; set; }

        public decimal? TimeReminder { get; set; }

        public int? IdMaximo { get; set; }

        public int? IdBodega { get; set; }

        /// <summary>
        /// IdUsuarios and IdRoles are typed as strings, unlike the int-typed Id properties, and no
        /// parsing happens here.
        /// </summary>
        public string IdUsuarios { get; set; }

        public string IdRoles { get; set; }

        public decimal? ExistenciaUni1 { get; set; }

        public decimal? CostoProm { get; set; }

        /// <summary>
        /// Like the other decimal? amounts, it stays null until assigned.
        /// </summary>
        public decimal? CostoPromExt { get; set; }
    }
}
