using System;
using System.IO;

namespace WebDataExtractor.Tests
{
    /// <summary>
    /// Puts the stand-ins of stubs/bin first on the path and in MONO_HELP_VIEWER, as the start
    /// command does, and reads what the browser, file manager and help viewer stand-in was asked
    /// to open.
    /// </summary>
    static class Desktop
    {
        public static readonly string Stubs;
        static readonly string Log = Path.Combine(Path.GetTempPath(), "opened-" + Path.GetRandomFileName());

        static Desktop()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            Stubs = Path.Combine(dir, "stubs");
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Stubs, "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", Log);
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.Combine(Stubs, "bin", "help-viewer"));
        }

        public static string[] Opened()
        {
            return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
        }
    }
}
