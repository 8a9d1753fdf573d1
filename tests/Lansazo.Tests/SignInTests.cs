using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class SignInTests
    {
        [Fact]
        public void APasswordChangeWithAnEmptyPasswordIsRefusedBeforeTheUserIsRead()
        {
            // As LansazoService.SecurityChangePassword calls it: an empty old password is refused by
            // the first check, before Usuarios is read (the test host names no database).
            Assert.False(new Common().SecurityChangePassword("admin", "", "NuevaClave1", "PC1", 42));
        }
    }
}
