/*
 * Defines payroll note data contracts: plain property bags with no logic of their own, which a
 * DataContract serializer maps to and from snake_case member names. Deductions holds scalar
 * amounts beside lists of per-item records such as LaborUnion, ThirdPartyPayment and Advance. The
 * leave and vacation types that derive from PeriodosComunes share its start date, end date,
 * quantity and payment. Only members marked DataMember are serialized, and each wire name comes
 * from its Name argument, not from the C# property name. When a sender omits a member, nullable
 * members stay null, while int, decimal and DateTime members keep zero or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    /// <summary>
    /// Groups every deduction for one note. Renaming a property leaves the serialized output
    /// unchanged, but editing a Name string changes the wire format that the other side must match.
    /// </summary>
    [DataContract]
    public class Deductions
    {
        [DataMember(Name = "eps_type_law_deductions_id")]
        public int EpsTypeLawDeductionsId { get; set; }

        [DataMember(Name = "eps_deduction")]
        public decimal EpsDeduction { get; set; }

        [DataMember(Name = "pension_type_law_deductions_id")]
        public int PensionTypeLawDeductionsId { get; set; }

        [DataMember(Name = "pension_deduction")]
        public decimal PensionDeduction { get; set; }

        /// <summary>
        /// These four members are nullable, so they can be sent as null rather than zero. The EPS
        /// and pension members above are non-nullable and always carry a number.
        /// </summary>
        [DataMember(Name = "fondossp_type_law_deductions_id")]
        public int? FondosspTypeLawDeductionsId { get; set; }

        [DataMember(Name = "fondosp_deduction_SP")]
        public decimal? FondospDeductionSP { get; set; }

        [DataMember(Name = "fondossp_sub_type_law_deductions_id")]
        public int? FondosspSubTypeLawDeductionsId { get; set; }

        [DataMember(Name = "fondosp_deduction_sub")]
        public decimal? FondospDeductionSub { get; set; }

        /// <summary>
        /// Each list stays null unless the caller assigns one, and it is then serialized as null
        /// rather than as an empty array.
        /// </summary>
        [DataMember(Name = "labor_union")]
        public List<LaborUnion> LaborUnion { get; set; }

        [DataMember(Name = "sanctions")]
        public List<Sanction> Sanctions { get; set; }

        /// <summary>
        /// The lowercase property name has no effect on the wire, because the Name argument fixes
        /// the member as "orders".
        /// </summary>
        [DataMember(Name = "orders")]
        public List<Order> orders { get; set; }

        [DataMember(Name = "third_party_payments")]
        public List<ThirdPartyPayment> ThirdPartyPayments { get; set; }

        [DataMember(Name = "advances")]
        public List<Advance> Advances { get; set; }

        [DataMember(Name = "other_deductions")]
        public List<OtherDeduction> OtherDeductions { get; set; }

        [DataMember(Name = "voluntary_pension")]
        public decimal? VoluntaryPension { get; set; }

        [DataMember(Name = "withholding_at_source")]
        public decimal? WithholdingAtSource { get; set; }

        [DataMember(Name = "afc")]
        public decimal? Afc { get; set; }

        [DataMember(Name = "cooperative")]
        public decimal? Cooperative { get; set; }

        [DataMember(Name = "tax_liens")]
        public decimal? TaxLiens { get; set; }

        [DataMember(Name = "supplementary_plan")]
        public decimal? SupplementaryPlan { get; set; }

        [DataMember(Name = "education")]
        public decimal? Education { get; set; }

        [DataMember(Name = "refund")]
        public decimal? Refund { get; set; }

        [DataMember(Name = "debt")]
        public decimal? Debt { get; set; }

        /// <summary>
        /// The total is a plain stored value, and nothing in this class sums the other members. For
        /// example, setting EpsDeduction and PensionDeduction to 40000 each leaves DeductionsTotal
        /// at whatever the caller last assigned, so the caller must keep it consistent.
        /// </summary>
        [DataMember(Name = "deductions_total")]
        public decimal DeductionsTotal { get; set; }
    }

    /// <summary>
    /// StartTime and EndTime are strings, so the type enforces no time format and passes any text
    /// through as given.
    /// </summary>
    [DataContract]
    public class HorasExtras
    {
        [DataMember(Name = "start_time")]
        public string StartTime { get; set; }

        [DataMember(Name = "end_time")]
        public string EndTime { get; set; }

        [DataMember(Name = "quantity")]
        public int Quantity { get; set; }

        [DataMember(Name = "percentage")]
        public int Percentage { get; set; }

        [DataMember(Name = "payment")]
        public decimal Payment { get; set; }

    }

    /// <summary>
    /// Base contract for the date-range items. Its four members are serialized as part of every
    /// derived type, so a change here changes CommonVacation, WorkDisability, MaternityLeave and
    /// PaidLeave together.
    /// </summary>
    [DataContract]
    public class PeriodosComunes
    {
        [DataMember(Name = "start_date")]
        public DateTime StartDate { get; set; }

        [DataMember(Name = "end_date")]
        public DateTime EndDate { get; set; }

        [DataMember(Name = "quantity")]
        public int Quantity { get; set; }

        [DataMember(Name = "payment")]
        public decimal Payment { get; set; }

    }


    /// <summary>
    /// The derived type carries its own DataContract attribute. With data contract serialization, a
    /// type does not inherit the attribute, and the marked base members travel only with a derived
    /// type that is itself a contract.
    /// </summary>
    [DataContract]
    public class CommonVacation : PeriodosComunes
    {

    }

    [DataContract]
    public class PaidVacation
    {
        [DataMember(Name = "quantity")]
        public int Quantity { get; set; }

        [DataMember(Name = "payment")]
        public decimal Payment { get; set; }

    }

    /// <summary>
    /// Quantity always serializes as a number, while Payment and PaymentNS may be null, so a record
    /// can state a quantity with no amount.
    /// </summary>
    [DataContract]
    public class ServiceBonu
    {
        [DataMember(Name = "quantity")]
        public int Quantity { get; set; }

        [DataMember(Name = "payment")]
        public decimal? Payment { get; set; }

        [DataMember(Name = "paymentNS")]
        public decimal? PaymentNS { get; set; }
    }

    [DataContract]
    public class Severance
    {
        [DataMember(Name = "payment")]
        public decimal Payment { get; set; }

        [DataMember(Name = "percentage")]
        public decimal Percentage { get; set; }

        [DataMember(Name = "interest_payment")]
        public decimal InterestPayment { get; set; }
    }

    /// <summary>
    /// Adds a numeric "type" member on top of the four inherited period members.
    /// </summary>
    [DataContract]
    public class WorkDisability: PeriodosComunes
    {
        [DataMember(Name = "type")]
        public int Type { get; set; }
    }

    [DataContract]
    public class MaternityLeave : PeriodosComunes
    {

    }

    [DataContract]
    public class PaidLeave : PeriodosComunes
    {

    }

    /// <summary>
    /// Repeats the period dates and quantity but does not derive from PeriodosComunes, so it has no
    /// payment member. LegalStrike follows the same shape.
    /// </summary>
    [DataContract]
    public class NonPaidLeave
    {
        [DataMember(Name = "start_date")]
        public DateTime StartDate { get; set; }

        [DataMember(Name = "end_date")]
        public DateTime EndDate { get; set; }

        [DataMember(Name = "quantity")]
        public int Quantity { get; set; }
    }

    [DataContract]
    public class Bonuse
    {
        [DataMember(Name = "salary_bonus")]
        public decimal SalaryBonus { get; set; }

        [DataMember(Name = "non_salary_bonus")]
        public decimal NonSalaryBonus { get; set; }
    }

    [DataContract]
    public class AidRecord
    {
        [DataMember(Name = "salary_assistance")]
        public decimal? SalaryAssistance { get; set; }

        [DataMember(Name = "non_salary_assistance")]
        public decimal? NonSalaryAssistance { get; set; }
    }

    [DataContract]
    public class LegalStrike
    {
        [DataMember(Name = "start_date")]
        public DateTime StartDate { get; set; }

        [DataMember(Name = "end_date")]
        public DateTime EndDate { get; set; }

        [DataMember(Name = "quantity")]
        public int Quantity { get; set; }
    }

    /// <summary>
    /// Both amounts are nullable, and the description is free text with no length or format check
    /// here.
    /// </summary>
    [DataContract]
    public class OtherConcept
    {
        [DataMember(Name = "salary_concept")]
        public decimal? salary_concept { get; set; }

        [DataMember(Name = "non_salary_concept")]
        public decimal? non_salary_concept { get; set; }

        [DataMember(Name = "description_concept")]
        public string description_concept { get; set; }
    }

    [DataContract]
    public class Compensation
    {
        [DataMember(Name = "ordinary_compensation")]
        public decimal OrdinaryCompensation { get; set; }

        [DataMember(Name = "extraordinary_compensation")]
        public decimal ExtraordinaryCompensation { get; set; }
    }

    [DataContract]
    public class EpctvBonuse
    {
        [DataMember(Name = "paymentS")]
        public decimal PaymentS { get; set; }

        [DataMember(Name = "paymentNS")]
        public decimal PaymentNS { get; set; }

        [DataMember(Name = "salary_food_payment")]
        public decimal SalaryFoodPayment { get; set; }

        [DataMember(Name = "non_salary_food_payment")]
        public decimal NonSalaryFoodPayment { get; set; }
    }

    /// <summary>
    /// C# forbids a member named the same as its enclosing type, hence the suffix 1, while the wire
    /// name stays "commission". ThirdPartyPayment and Advance below use the same pattern.
    /// </summary>
    [DataContract]
    public class Commission
    {
        [DataMember(Name = "commission")]
        public decimal Commission1 { get; set; }
    }

    [DataContract]
    public class ThirdPartyPayment
    {
        [DataMember(Name = "third_party_payment")]
        public decimal ThirdPartyPayment1 { get; set; }
    }

    [DataContract]
    public class Advance
    {
        [DataMember(Name = "advance")]
        public decimal Advance1 { get; set; }
    }

    /// <summary>
    /// One entry of the Deductions labor union list. The class does not derive Deduction from
    /// Percentage, so each is stored exactly as set.
    /// </summary>
    [DataContract]
    public class LaborUnion
    {
        [DataMember(Name = "percentage")]
        public decimal Percentage { get; set; }

        [DataMember(Name = "deduction")]
        public decimal Deduction { get; set; }
    }
}
