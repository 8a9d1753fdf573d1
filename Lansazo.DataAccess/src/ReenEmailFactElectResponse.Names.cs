using System.Collections.Generic;
using System.Linq;

namespace Lansazo.DataAccess
{
    /// <summary>The names under which Common fills ReenvioEmailFactElectronica.</summary>
    public partial class ReenvioEmailFactElectronica
    {
        public string Prefijo { get => prefix; set => prefix = value; }
        public string NumDocumento { get => number; set => number = value; }

        /// <summary>email_cc_list as plain addresses.</summary>
        public List<string> EmailsCC
        {
            get => email_cc_list?.Select(e => e.email).ToList();
            set => email_cc_list = value?.Select(e => new EmailCcList { email = e }).ToList();
        }
    }

    /// <summary>The names under which Common fills ReenEmailFactElectResponse.</summary>
    public partial class ReenEmailFactElectResponse
    {
        public bool Success { get => success; set => success = value; }
        public string Message { get => message; set => message = value; }
    }
}
