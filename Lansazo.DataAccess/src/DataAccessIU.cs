/*
 * Defines three WCF data contracts that carry values between a service and its callers and hold no
 * logic of their own. The first is a licence record with machine identifiers, enterprise licence
 * data, lease and support dates, version, FTP and backup fields. The second is an employee record
 * made mostly of nullable ids. The third is a payroll item row. Every property is marked
 * DataMember, so DataContractSerializer writes each one under its member name, and a value missing
 * from a message is left at its type default.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class LicenceInfoUI
    {
        /// <summary>
        /// A plain int with no enum, so the meaning of each code lies with whoever sets it; an
        /// unset value deserializes to 0.
        /// </summary>
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public int IsApproved { get; set; }

        [DataMember]
        public string ProcessorId { get; set; }

        [DataMember]
        public string SerialHardDisk { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string EnterpriseName { get; set; }

        [DataMember]
        public string EnterpriseSerial { get; set; }

        [DataMember]
        public string EnterpriseLicenceType { get; set; }

        [DataMember]
        public string EnterpriseNomLicenceType { get; set; }

        [DataMember]
        public string EnterpriseNumberLicence { get; set; }

        [DataMember]
        public string EnterpriseHeadquarters { get; set; }

        [DataMember]
        public string SupportStartDate { get; set; }

        [DataMember]
        public string SupportEndDate { get; set; }

        [DataMember]
        public string KeyHash { get; set; }

        [DataMember]
        public string KeyEncrypted { get; set; }

        /// <summary>
        /// Obsolete without the error flag only raises a warning when used, unlike the members
        /// flagged true below; this string stays in the contract next to the DateTime-typed
        /// CurrentDate2.
        /// </summary>
        [DataMember, Obsolete("use NewMethod")]
        public string CurrentDate { get; set; }

        /// <summary>
        /// Not nullable, so a message that lacks this member deserializes to DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime CurrentDate2 { get; set; }

        [DataMember]
        public string PersonalMessage { get; set; }
        
        [DataMember]
        public string ModuleAdds { get; set; }

        [DataMember]
        public string LockedDate { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string RootWCF { get; set; }

        [DataMember]
        public string IdActivation { get; set; }

        /// <summary>
        /// Obsolete with error set to true makes any reference from compiled code a build error,
        /// but DataMember still keeps it in the serialized contract, so it is sent with its default
        /// of 0 alongside IsPurchase2.
        /// </summary>
        [DataMember, Obsolete("use NewMethod", true)]
        public int IsPurchase { get; set; }

        [DataMember]
        public bool IsPurchase2 { get; set; }

        [DataMember, Obsolete("use NewMethod", true)]
        public int IsLease { get; set; }

        [DataMember]
        public bool IsLease2 { get; set; }

        [DataMember, Obsolete("use NewMethod", true)]
        public int IsCloud { get; set; }
        
        [DataMember]
        public bool IsCloud2 { get; set; }

        [DataMember, Obsolete("use NewMethod", true)]
        public string LeaseStartDate { get; set; }

        /// <summary>
        /// Nullable, so null can mean no lease start date, unlike the non-nullable CurrentDate2.
        /// </summary>
        [DataMember]
        public DateTime? LeaseStartDate2 { get; set; }

        [DataMember, Obsolete("use NewMethod", true)]
        public string LeaseEndDate { get; set; }

        [DataMember]
        public DateTime? LeaseEndDate2 { get; set; }

        [DataMember]
        public int UserInterfaceType { get; set; }

        [DataMember]
        public bool IsInactive { get; set; }

        [DataMember]
        public int VersionID { get; set; }

        [DataMember]
        public string FtpSites { get; set; }

        [DataMember]
        public string FtpUsers { get; set; }

        [DataMember]
        public string FtpPasswords { get; set; }

        [DataMember]
        public bool IsFactElect { get; set; }

        [DataMember]
        public DateTime? LastBackupDate { get; set; }
        
        [DataMember]
        public string NameBackupBDs { get; set; }

        [DataMember]
        public string LastAppOk { get; set; }
        
        [DataMember]
        public string NomPcUpdate { get; set; }

        [DataMember]
        public string LastAppUpdate { get; set; }

        [DataMember]
        public DateTime? VersionDateEnd { get; set; }
    }

    /// <summary>
    /// Name pins the contract name, so renaming the class does not change the name that peers see.
    /// </summary>
    [DataContract(Name = "EmpleadosIU")]
    public class EmpleadosIU
    {
        [DataMember]
        public int IdCliente { get; set; }

        [DataMember]
        public string Nombres { get; set; }

        /// <summary>
        /// Nullable ids let a caller leave a field unset; by default a null is serialized as a nil
        /// element rather than 0.
        /// </summary>
        [DataMember]
        public int? IdPension { get; set; }

        [DataMember]
        public int? IdEps { get; set; }

        [DataMember]
        public int? IdARP { get; set; }

        [DataMember]
        public int? Sena { get; set; }

        [DataMember]
        public int? ICBF { get; set; }

        [DataMember]
        public int? IdCaja { get; set; }

        [DataMember]
        public int? IdCesantia { get; set; }

        [DataMember]
        public int? IdCentroCosto { get; set; }

        /// <summary>
        /// Decimal keeps the rate exact in base ten, avoiding binary floating-point rounding.
        /// </summary>
        [DataMember]
        public decimal? TarifaARP { get; set; }

        [DataMember]
        public short? IdTipoExt { get; set; }

        [DataMember(Name = "VActiva")]
        public bool VActiva { get; set; }
    }

    [DataContract(Name = "NominaItemsUI")]
    public class NominaItemsUI
    {
        /// <summary>
        /// Each member's explicit Name keeps its wire name fixed if the property is renamed; Codigo
        /// is a non-nullable int, so a missing value arrives as 0.
        /// </summary>
        [DataMember(Name = "Codigo")]
        public int Codigo { get; set; }

        [DataMember(Name = "Descripcion")]
        public string Descripcion { get; set; }

        [DataMember(Name = "VActiva")]
        public bool VActiva { get; set; }

        [DataMember(Name = "IdClasif")]
        public int IdClasif { get; set; }

        [DataMember(Name = "CargarDias")]
        public bool CargarDias { get; set; }

        /// <summary>
        /// The only nullable member of this contract, so null can stand for no value, as distinct
        /// from 0.
        /// </summary>
        [DataMember(Name = "Valor")]
        public decimal? Valor { get; set; }
    }
}
