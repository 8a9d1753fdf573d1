/*
 * Declares data contracts that map C# properties to snake_case keys for serializing electronic
 * document payloads: a cash block, two event-submission shapes, a payroll document and their
 * nested parts. Only members marked [DataMember] are read or written, and each Name sets the exact
 * key used. The classes hold no logic or shared state. DocumentPayroll composes Predecessor,
 * Novelty, Period and other nested objects, while RadianDocument composes RadianSender and
 * RadianDocumentReference. An unset non-nullable value-type property holds its default (0, false,
 * DateTime.MinValue) rather than null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    #region Anotaciones
    /// <summary>
    /// Every member, Subtotal included, is a string, so no numeric parsing or formatting happens in
    /// this contract; callers supply the text exactly as it should be sent.
    /// </summary>
    [DataContract]
    public class CashInformation
    {


        [DataMember(Name = "plate_number")]
        public string PlateNumber { get; set; }

        [DataMember(Name = "location")]
        public string Location { get; set; }

        [DataMember(Name = "cashier")]
        public string Cashier { get; set; }

        [DataMember(Name = "cash_type")]
        public string CashType { get; set; }

        [DataMember(Name = "sales_code")]
        public string SalesCode { get; set; }

        [DataMember(Name = "subtotal")]
        public string Subtotal { get; set; }



    }



    /// <summary>
    /// The attached document travels as base64 text, with its name under a separate key from its
    /// content.
    /// </summary>
    [DataContract]
    public class RadianDocument
    {
        [DataMember(Name = "event_id")]
        public string EventId { get; set; }

        [DataMember(Name = "base64_attacheddocument_name")]
        public string AttachmentNameBase64 { get; set; }

        [DataMember(Name = "base64_attacheddocument")]
        public string AttachmentDocBase64 { get; set; }

        [DataMember(Name = "sender")]
        public RadianSender Sender { get; set; }

        [DataMember(Name = "document_reference")]
        public RadianDocumentReference DocumentReference { get; set; }

        /// <summary>
        /// Nullable, so a rejection type can be left null; a plain int would force 0 when unset.
        /// </summary>
        [DataMember(Name = "type_rejection_id")]
        public int? TypeRejectionId { get; set; }

        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        [DataMember(Name = "resend_consecutive")]
        public bool ResendConsecutive { get; set; }

    }

    /// <summary>
    /// Uses the same event_id and type_rejection_id keys as RadianDocument, but references the
    /// document only through its cufe value, with no sender or attachment.
    /// </summary>
    [DataContract]
    public class RadiantDocument2
    {

        [DataMember(Name = "event_id")]
        public string IdEvento { get; set; }

        [DataMember(Name = "document_reference")]
        public DocumentReference DocumentoReferencia { get; set; }

        [DataMember(Name = "type_rejection_id")]
        public int? TypeRejectionId { get; set; }

    }


    [DataContract]
    public class DocumentReference
    {

        [DataMember(Name = "cufe")]
        public string CUFE { get; set; }
    }

    [DataContract]
    public class RadianSender
    {
        /// <summary>
        /// Declared as int, so an identification number must fit in Int32, at most 2,147,483,647; a
        /// longer number does not fit this property.
        /// </summary>
        [DataMember(Name = "identification_number")]
        public int IdentificationNumber { get; set; }

        [DataMember(Name = "dv")]
        public int DV { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "tax_id")]
        public int TaxId { get; set; }

    }

    [DataContract]
    public class RadianDocumentReference
    {
        /// <summary>
        /// Number is text while TypeDocumentId is numeric, so leading zeros in a number such as
        /// 0042 are kept.
        /// </summary>
        [DataMember(Name = "number")]
        public string Number { get; set; }

        [DataMember(Name = "prefix")]
        public string Prefix { get; set; }

        [DataMember(Name = "uuid")]
        public string UUID { get; set; }

        [DataMember(Name = "type_document_id")]
        public int TypeDocumentId { get; set; }

    }

    /// <summary>
    /// Nested objects and PaymentDates are plain references; any that are not assigned stay null.
    /// </summary>
    [DataContract]
    public class DocumentPayroll
    {


        [DataMember(Name = "type_document_id")]
        public int TypeDocumentId { get; set; }

        [DataMember(Name = "establishment_name")]
        public string EstablishmentName { get; set; }

        [DataMember(Name = "establishment_address")]
        public string EstablishmentAddress { get; set; }

        [DataMember(Name = "establishment_phone")]
        public string EstablishmentPhone { get; set; }

        /// <summary>
        /// Nullable like TypeNote, so these can be sent as null, whereas the plain int fields fall
        /// back to 0.
        /// </summary>
        [DataMember(Name = "establishment_municipality")]
        public int? EstablishmentMunicipality { get; set; }

        [DataMember(Name = "establishment_email")]
        public string EstablishmentEmail { get; set; }

        [DataMember(Name = "head_note")]
        public string HeadNote { get; set; }

        [DataMember(Name = "foot_note")]
        public string FootNote { get; set; }

        [DataMember(Name = "type_note")]
        public int? TypeNote { get; set; }

        [DataMember(Name = "predecessor")]
        public Predecessor Predecessor { get; set; }

        [DataMember(Name = "novelty")]
        public Novelty Novelty { get; set; }

        [DataMember(Name = "period")]
        public Period Period { get; set; }

        [DataMember(Name = "sendmail")]
        public bool SendMail { get; set; }

        [DataMember(Name = "sendmailtome")]
        public bool SendMailToMe { get; set; }

        [DataMember(Name = "worker_code")]
        public string WorkerCode { get; set; }

        [DataMember(Name = "resolution_number")]
        public string ResolutionNumber { get; set; }

        [DataMember(Name = "prefix")]
        public string Prefix { get; set; }

        /// <summary>
        /// A long, so consecutives beyond the Int32 range, such as 3,000,000,000, still fit.
        /// </summary>
        [DataMember(Name = "consecutive")]
        public long Consecutive { get; set; }

        [DataMember(Name = "payroll_period_id")]
        public int PayrollPeriodId { get; set; }

        [DataMember(Name = "notes")]
        public string Notes { get; set; }

        [DataMember(Name = "worker")]
        public Worker Worker { get; set; }

        [DataMember(Name = "payment")]
        public Payment Payment { get; set; }

        /// <summary>
        /// Nothing here initializes the list, so it is null until a caller assigns one.
        /// </summary>
        [DataMember(Name = "payment_dates")]
        public List<PaymentDate> PaymentDates { get; set; }

        [DataMember(Name = "accrued")]
        public Accrued Accrued { get; set; }

        [DataMember(Name = "deductions")]
        public Deductions Deductions { get; set; }


    }



    /// <summary>
    /// Both properties carry [DataMember] without a Name, so they serialize under their property
    /// names: "novelty" and "NoveltyUuid".
    /// </summary>
    [DataContract]
    public class Novelty

    {
        [DataMember]
        public bool novelty { get; set; }
        [DataMember]
        public string NoveltyUuid { get; set; }
    }

    [DataContract]
    public class Period
    {
        /// <summary>
        /// The key spelling admision_date is part of the wire format; changing the Name changes
        /// which key is read and written.
        /// </summary>
        [DataMember(Name = "admision_date")]
        public DateTime AdmisionDate { get; set; }

        [DataMember(Name = "settlement_start_date")]
        public DateTime SettlementStartDate { get; set; }

        [DataMember(Name = "settlement_end_date")]
        public DateTime SettlementEndDate { get; set; }

        /// <summary>
        /// Decimal keeps fractional values such as 15.5 exact, unlike a binary floating-point type.
        /// </summary>
        [DataMember(Name = "worked_time")]
        public decimal WorkedTime { get; set; }

        [DataMember(Name = "issue_date")]
        public DateTime IssueDate { get; set; }
    }
    [DataContract]
    public class Predecessor
    {
        /// <summary>
        /// predecessor_number is an int while predecessor_cune is text, so the two identify the
        /// preceding entry in different forms.
        /// </summary>
        [DataMember(Name = "predecessor_number")]
        public int PredecessorNumber { get; set; }
        [DataMember(Name = "predecessor_cune")]
        public string PredecessorCune { get; set; }
        [DataMember(Name = "predecessor_issue_date")]
        public DateTime PredecessorIssueDate { get; set; }
    }
    #endregion
}
