using System;
using System.IO;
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

        // A select that the settings database refuses is written to the program's error log, as
        // the accounting database's are, and not dropped.
        [Fact]
        public void ARefusedSelectIsLogged()
        {
            LocalSettings.Ensure();
            Assert.Equal(0, new ClientChat.DataBase.SqliteDataBase().select("SELECT * FROM TNoSuchTable").Rows.Count);
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DalleVan", "Exceptions.txt");
            Assert.Contains("TNoSuchTable", File.ReadAllText(log));
        }
    }
}
