/*
 * Holds the party fields that both the customer and the seller types extend, serialized under
 * fixed snake_case keys. Nullable ints may be left as null. Plain int ids default to 0 and are
 * still written when never set.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class PersonBase
    {
        /// <summary>
        /// This is kept as a string, so leading zeros and non-digit characters survive
        /// serialization.
        /// </summary>
        [DataMember(Name = "identification_number")]
        public String IdentificationNumber { get; set; }


        /// <summary>
        /// The explicit null initializer matches the default for int?, so the value is written as
        /// null unless a caller sets it.
        /// </summary>
        [DataMember(Name = "dv")]
        public int? DV { get; set; } = null;


        [DataMember(Name = "name")]
        public string Name { get; set; }


        [DataMember(Name = "phone")]
        public string Phone { get; set; }


        [DataMember(Name = "address")]
        public string Address { get; set; }


        [DataMember(Name = "email")]
        public string Email { get; set; }


        [DataMember(Name = "merchant_registration")]
        public string MerchantRegistration { get; set; }


        /// <summary>
        /// This is a plain int, so an id that is never assigned is serialized as 0 rather than
        /// omitted. The same holds for the organization and regime ids.
        /// </summary>
        [DataMember(Name = "type_document_identification_id")]
        public int TypeDocumentIdentificationId { get; set; }


        [DataMember(Name = "type_organization_id")]
        public int TypeOrganizationId { get; set; }


        [DataMember(Name = "type_liability_id")]
        public int? TypeLiabilityId { get; set; }


        [DataMember(Name = "municipality_id")]
        public int? MunicipalityId { get; set; }


        [DataMember(Name = "type_regime_id")]
        public int TypeRegimeId { get; set; }


        [DataMember(Name = "language_id")]
        public int? LanguageId { get; set; } = null;


        [DataMember(Name = "country_id")]
        public int? CountryId { get; set; } = null;


        [DataMember(Name = "municipality_id_fact")]
        public int? MunicipalityIdFact { get; set; } = null;


        [DataMember(Name = "tax_id")]
        public int? TaxId { get; set; } = null;


        [DataMember(Name = "municipality_name")]
        public string MunicipalityName { get; set; }

        [DataMember(Name = "state_name")]
        public string StateName { get; set; }
    }


    /// <summary>
    /// Adds no members of its own and carries exactly the inherited fields.
    /// </summary>
    public class Customer : PersonBase
    {
    }


    [DataContract]
    public class Seller : PersonBase
    {
        /// <summary>
        /// Only the seller carries a postal zone code on top of the shared fields.
        /// </summary>
        [DataMember(Name = "postal_zone_code")]
        public string PostalZoneCode { get; set; }
    }
}
