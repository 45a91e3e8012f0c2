// Stand-in for the maker's updater programs, which can't be had. The program starts it from its
// own folder as updater.exe (frm_support's "دریافت نسخه جدید") and as Upgrader.exe (RunUpgrader,
// the panel's remote-support download) with the arguments of the update. It downloads and installs
// nothing: it appends a line with the name it was started as and its arguments to
// updater-runs.txt in the temp folder, and ends.
using System;
using System.IO;
using System.Reflection;

static class Program
{
    static void Main(string[] args)
    {
        File.AppendAllText(Path.Combine(Path.GetTempPath(), "updater-runs.txt"),
            Path.GetFileName(Assembly.GetEntryAssembly().Location) + " " + string.Join(" ", args) + Environment.NewLine);
    }
}
