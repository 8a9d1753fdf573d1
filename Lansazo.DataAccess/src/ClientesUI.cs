/*
 * Carries one client record as a flat set of auto-properties, each marked as a data member, using
 * nullable types where a value may be absent.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// With both attributes the class has two serialization paths: the data contract path writes
    /// only members marked DataMember, while the Serializable path writes every field, including
    /// auto-property backing fields; here every property is marked, so both carry the same data.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ClientesUI
    {
        [DataMember]
        public int IdCliente { get; set; }

        [DataMember]
        public string Identificacion { get; set; }

        [DataMember]
        public string Nombres { get; set; }

        /// <summary>
        /// Nullable members like this serialize as null when unset, whereas plain int and bool
        /// members such as IdCliente or SenCupoCredito fall back to 0 or false.
        /// </summary>
        [DataMember]
        public int? Plazo { get; set; }

        [DataMember]
        public decimal? TarifaIca { get; set; }

        [DataMember]
        public int? IdTipoRegimen { get; set; }

        [DataMember]
        public int? IdCliVendedor { get; set; }

        [DataMember]
        public bool SenCupoCredito { get; set; }

        [DataMember]
        public bool PlazoTiene { get; set; }

        [DataMember]
        public bool InvCupoTiene { get; set; }

        [DataMember]
        public decimal? CupoCredito { get; set; }

        [DataMember]
        public bool VActiva { get; set; }

        [DataMember]
        public int? IdLista { get; set; }

        [DataMember]
        public string NomPais1 { get; set; }

        [DataMember]
        public bool? ExentoIvaRegimen { get; set; }

        [DataMember]
        public bool? ExentoIvaCliente { get; set; }

        [DataMember]
        public int? TipoIdent { get; set; }

        [DataMember]
        public string CodInterno { get; set; }

        [DataMember]
        public string Dv { get; set; }

        [DataMember]
        public string NomTipoRegimen { get; set; }
    }
}
