/*
 * Holds one tax line as a code string, a unit string and eight decimals. No value is computed from
 * another inside the class, so valorImp or montoTot hold whatever the caller stores.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class feHKA
    {
        [DataMember]
        public String codigoImp { get; set; }
        /// <summary>
        /// Decimal keeps amounts and percentages in base ten, so a value such as 0.1 adds without
        /// binary rounding error.
        /// </summary>
        [DataMember]
        public Decimal baseImponible { get; set; }
        [DataMember]
        public Decimal porcentajeImp { get; set; }
        [DataMember]
        public Decimal valorImp { get; set; }
        [DataMember]
        public Decimal montoTot { get; set; }
        [DataMember]
        public Decimal precioSinImp { get; set; }
        [DataMember]
        public Decimal dcto { get; set; }
        [DataMember]
        public String uniMed { get; set; }
        [DataMember]
        public Decimal unidadMedTrib { get; set; }
        [DataMember]
        public Decimal valorTribUni { get; set; }
    }
}
