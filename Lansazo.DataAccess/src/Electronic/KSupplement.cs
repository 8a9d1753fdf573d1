/*
 * Holds transport, delivery and payment details plus a block of currency amounts, all as strings,
 * for serialization. Only members marked DataMember are written, each under the Name it gives. The
 * keys on the wire therefore stay fixed even if a property is renamed. No value is parsed or
 * checked here, so whatever text a caller sets is sent unchanged.
 */
using System.Runtime.Serialization;


namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class KSupplement
    {

        [DataMember(Name = "responsible_incharge")]
        public string ResponsibleInCharge { get; set; }

        [DataMember(Name = "departure_place")]
        public string DeparturePlace { get; set; }

        [DataMember(Name = "conveyance")]
        public string Conveyance { get; set; }

        [DataMember(Name = "transport_document_type")]
        public string TransportDocumentType { get; set; }

        [DataMember(Name = "transport_document_number")]
        public string TransportDocumentNumber { get; set; }

        [DataMember(Name = "transporter_processor")]
        public string TransporterProcessor { get; set; }

        /// <summary>
        /// This property is spelled exactly like its wire key, unlike its neighbours, so callers
        /// must use this exact spelling.
        /// </summary>
        [DataMember(Name = "merchandise_origin_country")]
        public string merchandise_origin_country { get; set; }

        [DataMember(Name = "destination")]
        public string Destination { get; set; }

        [DataMember(Name = "payment_means")]
        public string PaymentMeans { get; set; }

        [DataMember(Name = "insurance_carrier")]
        public string InsuranceCarrier { get; set; }


        [DataMember(Name = "observations")]
        public string Observations { get; set; }

        #region Billing in COP

        /// <summary>
        /// Keys in this region use the same casing as their properties rather than the snake_case
        /// used above, so a receiver must match them character for character. Like every amount
        /// below, this value is a string. The caller therefore decides the number format and
        /// precision, and no relation between these amounts is checked here.
        /// </summary>
        [DataMember(Name = "FctConvCop")]
        public string FctConvCop { get; set; }

        [DataMember(Name = "MonedaCop")]
        public string MonedaCop { get; set; }

        [DataMember(Name = "SubTotalCop")]
        public string SubTotalCop { get; set; }

        [DataMember(Name = "DescuentoDetalleCop")]
        public string DescuentoDetalleCop { get; set; }

        [DataMember(Name = "RecargoDetalleCop")]
        public string RecargoDetalleCop { get; set; }

        [DataMember(Name = "TotalBrutoFacturaCop")]
        public string TotalBrutoFacturaCop { get; set; }

        [DataMember(Name = "TotIvaCop")]
        public string TotIvaCop { get; set; }

        [DataMember(Name = "TotIncCop")]
        public string TotIncCop { get; set; }

        [DataMember(Name = "TotBolCop")]
        public string TotBolCop { get; set; }

        [DataMember(Name = "ImpOtroCop")]
        public string ImpOtroCop { get; set; }

        [DataMember(Name = "MntImpCop")]
        public string MntImpCop { get; set; }

        [DataMember(Name = "TotalNetoFacturaCop")]
        public string TotalNetoFacturaCop { get; set; }

        [DataMember(Name = "MntDctoCop")]
        public string MntDctoCop { get; set; }

        [DataMember(Name = "MntRcgoCop")]
        public string MntRcgoCop { get; set; }

        [DataMember(Name = "VlrPagarCop")]
        public string VlrPagarCop { get; set; }

        [DataMember(Name = "ReteFueCop")]
        public string ReteFueCop { get; set; }

        [DataMember(Name = "ReteIvaCop")]
        public string ReteIvaCop { get; set; }

        [DataMember(Name = "ReteIcaCop")]
        public string ReteIcaCop { get; set; }

        /// <summary>
        /// This is the last member of the region. A field added here needs its own DataMember
        /// attribute, or it will not be serialized.
        /// </summary>
        [DataMember(Name = "TotAnticiposCop")]
        public string TotAnticiposCop { get; set; }



        #endregion

    }

}
