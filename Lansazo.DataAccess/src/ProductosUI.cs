/*
 * Serializable data contract that carries one inventory product's codes, unit, tax, stock and
 * loyalty-point settings to and from the service layer. It has no behaviour: every property is an
 * auto-property marked DataMember, so the serializer copies them all, and ProductosUIComparer
 * treats two instances as the same product when their IdInventario values match.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// With DataContract, DataContractSerializer picks up only DataMember members and uses each
    /// property name as its wire name, so renaming a property or changing its type changes the
    /// contract both sides must share.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ProductosUI
    {
        
            /// <summary>
            /// ProductosUIComparer compares and hashes only this key, so Distinct over these
            /// objects keeps the first record for each IdInventario and ignores differences in
            /// every other field.
            /// </summary>
            [DataMember()]
            public int IdInventario { get; set; }
            [DataMember()]
            public string Codigo { get; set; }
            [DataMember()]
            public string Descripcion { get; set; }
            [DataMember()]
            public int IdUnidad { get; set; }
        
            [DataMember()]
            public bool VActiva { get; set; }
        
            [DataMember()]
            public decimal ValorIva { get; set; }
        
            /// <summary>
            /// A nullable member can arrive as null, which readers must handle apart from zero;
            /// non-nullable decimals such as ValorIva default to 0 when never set.
            /// </summary>
            [DataMember()]
            public decimal? ValorImptoConsumo { get; set; }
        
            [DataMember()]
            public bool EsIvaAlCosto { get; set; }
        
            [DataMember()]
            public int? IdTipoUnidad { get; set; }
        
            [DataMember()]
            public decimal FactorEscala { get; set; }
        
            [DataMember()]
            public bool EsFactSinExistencia { get; set; }
        
            [DataMember()]
            public int IdTipoInv { get; set; }
        
            [DataMember()]
            public short? TipoVentaKit { get; set; }
        
            [DataMember()]
            public bool? EsSerialReque { get; set; }
        
            [DataMember()]
            public int IdClasifImpto { get; set; }
        
            [DataMember()]
            public Int16 TipoImptoConsumo { get; set; }
        
            [DataMember()]
            public bool EsImptoNalCons { get; set; }
        
            [DataMember()]
            public string NomInventario { get; set; }
        
            [DataMember()]
            public bool? EsIvaIncluido { get; set; }
        
            /// <summary>
            /// Unlike IdUnidad, IdTipoUnidad and FactorEscala, this second set of unit fields is
            /// nullable, so reads need a null check.
            /// </summary>
            [DataMember()]
            public int? IdTipoUnidad1 { get; set; }
        
            [DataMember()]
            public decimal? FactorEscala1 { get; set; }
        
            /// <summary>
            /// Wire names match property names exactly, including the lowercase first letter here
            /// and on esNoBalanza and esControlado.
            /// </summary>
            [DataMember()]
            public bool? esSerialPorSub { get; set; }
        
            [DataMember()]
            public int? IdUnidad1 { get; set; }
        
            [DataMember()]
            public bool esNoBalanza { get; set; }
        
            [DataMember()]
            public bool esControlado { get; set; }
        
            [DataMember()]
            public decimal? CantDim1 { get; set; }
        
            [DataMember()]
            public decimal? CantDim2 { get; set; }
        
            [DataMember()]
            public decimal? CantDim3 { get; set; }
        
            [DataMember()]
            public decimal? CantDim4 { get; set; }
        
            [DataMember()]
            public string CodigoBarras { get; set; }
        
            [DataMember()]
            public bool EsPuntosAcumulados { get; set; }
        
            [DataMember()]
            public decimal? PuntosAcumuladosValor { get; set; }
        
            [DataMember()]
            public decimal? PuntosAcumuladosPuntos { get; set; }
        
            [DataMember()]
            public bool EsPuntosRedimir { get; set; }
        
            [DataMember()]
            public decimal? PuntosRedimir { get; set; }
        
            [DataMember()]
            public decimal ImptoSaludableValor { get; set; }
        
            [DataMember()]
            public short ImptoSaludableTipo { get; set; }
        
            [DataMember()]
            public bool ImptoSaludableEs { get; set; }
        
            [DataMember()]
            public bool EsImptoConsumoIncluido { get; set; }
        
            [DataMember()]
            public bool EsImptoSaludIncluido { get; set; }
    }
}
