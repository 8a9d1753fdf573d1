using System.ServiceModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Serialized under the contract name LoginValidationResponse; renaming members or changing
    /// values breaks callers already bound to this contract.
    /// </summary>
    [DataContract(Name = "LoginValidationResponse")]
    public enum LoginStatus
    {
        [EnumMember]
        Success = 0x00,
        [EnumMember]
        Failed = 0x01,
        [EnumMember]
        MustChangePassword = 0x02,
        [EnumMember]
        NoLicenseAvailable = 0x03,
        // The names Common uses for the same values (no [EnumMember]: the contract stays).
        ChangePassword = MustChangePassword,
        WrongUser = Failed
    }
}
