namespace Lansazo.DataAccess
{
    /// <summary>
    /// The login outcome under the name Common's login methods set and read (Status). Aliases are no
    /// [DataMember], so the wire shape stays that of DAL_LANSAZO.cs.
    /// </summary>
    public partial class LoginResponse
    {
        public LoginStatus Status { get => Estado; set => Estado = value; }
    }

    public partial class LoginResponse2
    {
        public LoginStatus Status { get => Estado; set => Estado = value; }
    }
}
