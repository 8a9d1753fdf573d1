/*
 * Describes the accrued side of a payroll entry as a data contract that a serializer maps to and
 * from a keyed object, using the key set by each DataMember Name rather than the property name. It
 * holds no logic: the caller sets every amount and list, and nothing here checks them against each
 * other or against AccruedTotal. Repeating items are lists of separate record types, while single
 * optional amounts are nullable decimals.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class Accrued
    {
        [DataMember(Name = "worked_days")]
        public int WorkedDays { get; set; }

        /// <summary>
        /// Non-nullable, so an unset salary is still 0 and is written as 0, unlike the nullable
        /// amounts below that can stay null.
        /// </summary>
        [DataMember(Name = "salary")]
        public decimal Salary { get; set; }

        [DataMember(Name = "transportation_allowance")]
        public decimal? TransportationAllowance { get; set; }

        /// <summary>
        /// The seven lists from here through HRNDFs all hold HorasExtras records, and only the key
        /// tells them apart.
        /// </summary>
        [DataMember(Name = "HEDs")]
        public List<HorasExtras> HEDs { get; set; }

        [DataMember(Name = "HENs")]
        public List<HorasExtras> HENs { get; set; }

        [DataMember(Name = "HRNs")]
        public List<HorasExtras> HRNs { get; set; }

        [DataMember(Name = "HEDDFs")]
        public List<HorasExtras> HEDDFs { get; set; }

        [DataMember(Name = "HRDDFs")]
        public List<HorasExtras> HRDDFs { get; set; }

        [DataMember(Name = "HENDFs")]
        public List<HorasExtras> HENDFs { get; set; }

        [DataMember(Name = "HRNDFs")]
        public List<HorasExtras> HRNDFs { get; set; }

        /// <summary>
        /// Lists are null, not empty, when never set or absent from the input, so callers must
        /// check before iterating.
        /// </summary>
        [DataMember(Name = "common_vacation")]
        public List<CommonVacation> CommonVacation { get; set; }

        [DataMember(Name = "paid_vacation")]
        public List<PaidVacation> PaidVacation { get; set; }

        [DataMember(Name = "service_bonus")]
        public List<ServiceBonu> ServiceBonus { get; set; }

        [DataMember(Name = "severance")]
        public List<Severance> Severance { get; set; }

        [DataMember(Name = "work_disabilities")]
        public List<WorkDisability> WorkDisabilities { get; set; }

        [DataMember(Name = "maternity_leave")]
        public List<MaternityLeave> MaternityLeave { get; set; }

        [DataMember(Name = "paid_leave")]
        public List<PaidLeave> PaidLeave { get; set; }

        [DataMember(Name = "non_paid_leave")]
        public List<NonPaidLeave> NonPaidLeave { get; set; }

        [DataMember(Name = "bonuses")]
        public List<Bonuse> Bonuses { get; set; }

        [DataMember(Name = "aid")]
        public List<AidRecord> Aid { get; set; }

        [DataMember(Name = "legal_strike")]
        public List<LegalStrike> LegalStrike { get; set; }

        [DataMember(Name = "other_concepts")]
        public List<OtherConcept> OtherConcepts { get; set; }

        [DataMember(Name = "compensations")]
        public List<Compensation> Compensations { get; set; }

        [DataMember(Name = "epctv_bonuses")]
        public List<EpctvBonuse> EpctvBonuses { get; set; }

        [DataMember(Name = "commissions")]
        public List<Commission> Commissions { get; set; }

        [DataMember(Name = "third_party_payments")]
        public List<ThirdPartyPayment> ThirdPartyPayments { get; set; }

        [DataMember(Name = "advances")]
        public List<Advance> Advances { get; set; }

        [DataMember(Name = "endowment")]
        public decimal? Endowment { get; set; }

        [DataMember(Name = "sustenance_support")]
        public decimal? SustenanceSupport { get; set; }

        [DataMember(Name = "telecommuting")]
        public decimal? Telecommuting { get; set; }

        [DataMember(Name = "withdrawal_bonus")]
        public decimal? WithdrawalBonus { get; set; }

        /// <summary>
        /// Named Compensation1 in C# but written under the key compensation; it is a single amount,
        /// separate from the compensations list above.
        /// </summary>
        [DataMember(Name = "compensation")]
        public decimal? Compensation1 { get; set; }

        [DataMember(Name = "refund")]
        public decimal? Refund { get; set; }

        /// <summary>
        /// Plain settable value: the class never sums the other members, so it stays whatever the
        /// caller assigns.
        /// </summary>
        [DataMember(Name = "accrued_total")]
        public decimal AccruedTotal { get; set; }
    }
}
