/*
 * Writes an Access list into the settings and checks that CheckAccess permits a listed code,
 * denies an unlisted one, and denies every code once the list is empty.
 */
using ClientChat.Models.MDalleVan;
using ClientChat.Operations;
using Xunit;

namespace ClientChat.Tests
{
    public class LimitsAccessTests
    {
        // The panel's features open only for the codes the logged-in account holds.
        [Fact]
        public void PermitsTheAccountsCodesOnly()
        {
            LocalSettings.Ensure();
            ValueSettings.write("Access", "501,510");
            Assert.Equal((int)LimitsAccess.SessionAccess.Permitted, LimitsAccess.CheckAccess(510, 0, ""));
            Assert.Equal((int)LimitsAccess.SessionAccess.Denied, LimitsAccess.CheckAccess(516, 0, ""));
            ValueSettings.write("Access", "");
            Assert.Equal((int)LimitsAccess.SessionAccess.Denied, LimitsAccess.CheckAccess(510, 0, ""));
        }
    }
}
