using System;
using System.IO;
using ClientChat.DataBase;
using ClientChat.Models.MDalleVan;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientChat.Tests
{
    /// <summary>
    /// The program's local settings database (%ProgramData%\DalleVan\MDalleVan.db) with the two
    /// settings tables and the titles the tests read, and session 1 logged in. It is removed when
    /// the tests end, and a database that was there before is put back.
    /// </summary>
    internal static class LocalSettings
    {
        public const int Session = 1;

        private static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DalleVan");
        private static readonly string file = Path.Combine(folder, "MDalleVan.db");
        private static bool made;

        public static void Ensure()
        {
            if (made)
                return;
            made = true;
            Directory.CreateDirectory(folder);
            string backup = file + ".beforetests";
            if (File.Exists(file))
                File.Move(file, backup);
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                File.Delete(file);
                if (File.Exists(backup))
                    File.Move(backup, file);
            };
            var db = new SqliteDataBase();
            db.open();
            db.ExecuteSQL(
                "create table TTitleSettings (ID integer primary key autoincrement, Name text, DataType text, Access int, DefaultValue text);" +
                "create table TValueSettings (ID integer primary key autoincrement, TitleID int, Value text, SessionID int);" +
                "insert into TTitleSettings (Name, DataType, Access, DefaultValue) values " +
                "('ServerAddress', 'String', 1, 'http://localhost:5000/'), ('Access', 'String', 1, ''), " +
                "('UserType', 'char', 1, 'M'), ('DBName', 'String', 1, ''), " +
                "('AdminID', 'int', 1, '0'), ('ID', 'int', 1, '0'), ('UserName', 'String', 1, ''), ('IsAdmin', 'int', 1, '0'), " +
                "('DBServer', 'String', 1, ''), ('UserID', 'String', 1, ''), ('PasswordSa', 'String', 1, ''), ('SoftwareUSE', 'String', 1, 'No'), " +
                "('Hesabs', 'String', 1, ''), ('Factor_Forosh', 'int', 1, '-1'), ('Factor_Pish', 'int', 1, '-1'), " +
                "('Factor_Kharid', 'int', 1, '-1'), ('Factor_BackForosh', 'int', 1, '-1');");
            db.Close();
            Properties.Settings.Default.SessionID = Session;
            ValueSettings.SetFirst(Session);
        }
    }
}
