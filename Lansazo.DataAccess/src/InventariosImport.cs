/*
 * Carries a flat record of values for an import with no logic of its own: a data-contract
 * serializer writes and reads every property, and the Nullable properties can hold "no value"
 * while the others cannot.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Under a DataContract only members marked DataMember are serialized, so a new property
    /// without that attribute would silently drop out of the exchanged data.
    /// </summary>
    [DataContract()]
    public class InventariosImport
    {
        /// <summary>
        /// No Name is given on any DataMember here, so each property name is also its element name
        /// on the wire. Renaming one breaks compatibility with data already produced.
        /// </summary>
        [DataMember()]
        public int IdInventario { get; set; }

        [DataMember()]
        public string CodInventario { get; set; }

        [DataMember()]
        public string CodigoBarras { get; set; }

        [DataMember()]
        public string NomInventario { get; set; }

        [DataMember()]
        public bool EsActivo { get; set; }

        [DataMember()]
        public bool EsEspecial { get; set; }

        /// <summary>
        /// A Nullable member lets input leave the value absent and deserialize as null, which
        /// differs from an explicit zero.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> CantMaxima { get; set; }

        [DataMember()]
        public Nullable<decimal> CantMinima { get; set; }

        [DataMember()]
        public Nullable<decimal> PuntoReorden { get; set; }

        /// <summary>
        /// IsRequired defaults to false, so a missing element does not fail deserialization. A
        /// non-nullable member such as this one then keeps its type default: 0 for numbers, false
        /// for bool.
        /// </summary>
        [DataMember()]
        public int IdUnidad { get; set; }

        [DataMember()]
        public decimal ValorIva { get; set; }

        [DataMember()]
        public Nullable<int> IdAgrup1 { get; set; }

        [DataMember()]
        public Nullable<int> IdAgrup2 { get; set; }

        [DataMember()]
        public string Observacion { get; set; }

        [DataMember()]
        public Nullable<int> IdContab { get; set; }

        [DataMember()]
        public int IdTipoInv { get; set; }

        [DataMember()]
        public bool EsFactSinExistencia { get; set; }

        [DataMember()]
        public bool EsIvaAlCosto { get; set; }

        [DataMember()]
        public Nullable<decimal> ValorImptoConsumo { get; set; }

        [DataMember()]
        public Nullable<decimal> ValorUtilidadEst { get; set; }

        [DataMember()]
        public Nullable<int> IdContCosto { get; set; }

        [DataMember()]
        public bool EsSerialRequerido { get; set; }

        [DataMember()]
        public Nullable<short> TipoVentaKit { get; set; }

        [DataMember()]
        public short EsFactorMov { get; set; }

        [DataMember()]
        public Nullable<int> IdRecursoPOS { get; set; }

        [DataMember()]
        public int IdClasifImpto { get; set; }

        [DataMember()]
        public bool EsImptoNalCons { get; set; }

        [DataMember()]
        public short TipoImptoConsumo { get; set; }

        [DataMember()]
        public bool EsIvaIncluido { get; set; }

        [DataMember()]
        public Nullable<int> IdUnidad1 { get; set; }

        [DataMember()]
        public Nullable<bool> EsKitConSerial { get; set; }

        /// <summary>
        /// Both timestamps are Nullable DateTime, so a record may arrive without creation or
        /// modification times.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> FechaCreacion { get; set; }

        [DataMember()]
        public Nullable<System.DateTime> FechaUltModificacion { get; set; }

        [DataMember()]
        public Nullable<decimal> FactorEscala { get; set; }

        [DataMember()]
        public Nullable<decimal> FactorEscala1 { get; set; }

        [DataMember()]
        public Nullable<int> IdProdAgrup1 { get; set; }

        [DataMember()]
        public Nullable<int> IdProdAgrup2 { get; set; }

        [DataMember()]
        public bool EsNoBalanza { get; set; }

        [DataMember()]
        public bool EsControlado { get; set; }

        [DataMember()]
        public int IdProceso { get; set; }

        [DataMember()]
        public decimal RutaPorcentaje { get; set; }

        [DataMember()]
        public bool EsRequerido { get; set; }

        [DataMember()]
        public int Orden { get; set; }

        [DataMember()]
        public int NumIniDias { get; set; }

        [DataMember()]
        public int NumFinDias { get; set; }

        [DataMember()]
        public Nullable<int> IdOperario { get; set; }

        [DataMember()]
        public Nullable<decimal> Dimension1 { get; set; }

        [DataMember()]
        public Nullable<decimal> Dimension2 { get; set; }

        [DataMember()]
        public Nullable<decimal> Dimension3 { get; set; }

        /// <summary>
        /// Every Dimension value is an optional decimal, so each one can be absent independently of
        /// the others.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Dimension4 { get; set; }
    }
}
