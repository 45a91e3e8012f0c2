using ClientChat.Models.MDalleVan;
using Xunit;

namespace ClientChat.Tests
{
    public class ValueSettingsTests
    {
        // A session starts with the titles' defaults, and what it writes it reads back; another
        // session keeps its own values.
        [Fact]
        public void SessionReadsDefaultsAndItsOwnWrites()
        {
            LocalSettings.Ensure();
            Assert.Equal('M', ValueSettings.Readchar("UserType"));
            ValueSettings.write("DBName", "Sale1403");
            Assert.Equal("Sale1403", ValueSettings.ReadString("DBName"));

            Assert.True(ValueSettings.SetFirst(2));
            Assert.Equal("", ValueSettings.Read("DBName", 2));
        }
    }
}
