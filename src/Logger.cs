using System;
using System.IO;
using System.Reflection;

namespace BDOService
{
    /// <summary>
    /// Appends dated lines to BDOService.log in the entry assembly's folder.
    /// </summary>
    public static class Logger
    {
        public static void Log(string message)
        {
            File.AppendAllText(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\BDOService.log",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
