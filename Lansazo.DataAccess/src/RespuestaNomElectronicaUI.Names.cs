using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The names under which the Common versions set the validation error of a payroll reply.
    /// No [DataContract] here, so each alias carries [IgnoreDataMember] to keep the wire shape.
    /// </summary>
    public partial class RespuestaNomElectronicaUI
    {
        [IgnoreDataMember] public ErrorMessage Error { get => CodeErrorValidation; set => CodeErrorValidation = value; }

        /// <summary>The text of CodeErrorValidation.</summary>
        [IgnoreDataMember] public string ValidaError
        {
            get => CodeErrorValidation?.ErrorDescription;
            set => (CodeErrorValidation ?? (CodeErrorValidation = new ErrorMessage())).ErrorDescription = value;
        }
    }
}
