/*
 * Describes one worker for the payroll document as a data contract, with type and document ids,
 * contract type, names, contact data and salary, each written under the key its DataMember Name
 * gives.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class Worker
    {
        [DataMember(Name = "type_worker_id")]
        public int TypeWorkerId { get; set; }

        [DataMember(Name = "sub_type_worker_id")]
        public int SubTypeWorkerId { get; set; }

        [DataMember(Name = "payroll_type_document_identification_id")]
        public int PayrollTypeDocumentIdentificationId { get; set; }

        /// <summary>
        /// This is the only nullable id, so the municipality may be left out, while the other ids
        /// always carry a value, 0 if unset.
        /// </summary>
        [DataMember(Name = "municipality_id")]
        public int? MunicipalityId { get; set; }

        [DataMember(Name = "type_contract_id")]
        public int TypeContractId { get; set; }

        [DataMember(Name = "high_risk_pension")]
        public bool HighRiskPension { get; set; }

        [DataMember(Name = "identification_number")]
        public string IdentificationNumber { get; set; }

        [DataMember(Name = "surname")]
        public string Surname { get; set; }

        [DataMember(Name = "second_surname")]
        public string SecondSurname { get; set; }

        [DataMember(Name = "first_name")]
        public string FirstName { get; set; }

        [DataMember(Name = "middle_name")]
        public string MiddleName { get; set; }

        [DataMember(Name = "address")]
        public string Address { get; set; }

        [DataMember(Name = "email")]
        public string Email { get; set; }

        /// <summary>
        /// The key must stay spelled integral_salarary, since the serializer matches keys exactly
        /// and a different spelling would not bind.
        /// </summary>
        [DataMember(Name = "integral_salarary")]
        public bool IntegralSalarary { get; set; }

        [DataMember(Name = "salary")]
        public decimal Salary { get; set; }

        [DataMember(Name = "worker_code")]
        public string WorkerCode { get; set; }
    }
}
