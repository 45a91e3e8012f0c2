using System;
using System.IO;
using ClientChat.Models.MDalleVan;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClientChat.Tests
{
    /// <summary>
    /// The program's local settings database (%ProgramData%\DalleVan\MDalleVan.db), made as the
    /// program makes it on first use (the shipped MDalleVan.sql, then every upgrade step), with
    /// session 1 logged in. It is removed when the tests end, and a database that was there before
    /// is put back.
    /// </summary>
    internal static class LocalSettings
    {
        public const int Session = 1;

        private static readonly string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DalleVan", "MDalleVan.db");
        private static bool made;

        public static void Ensure()
        {
            if (made)
                return;
            made = true;
            string backup = file + ".beforetests";
            // A backup that is there already is left from a run that was stopped: it is kept.
            if (File.Exists(backup))
                File.Delete(file);
            else if (File.Exists(file))
                File.Move(file, backup);
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                File.Delete(file);
                if (File.Exists(backup))
                    File.Move(backup, file);
            };
            Sessions.with().Insert(new Sessions { ID = Session, FullName = "tests", UserName = "tests", Status = 1, Serial = "" });
            Properties.Settings.Default.SessionID = Session;
            ValueSettings.SetFirst(Session);
        }
    }
}
