/*
 * Writes error entries to a text log under the application root, creating its folder when needed.
 */
using System;
using System.IO;
using System.Web;

namespace Cylaza.Sysatro.CAS.Core
{
    public class GenFunction
    {
        /// <summary>Appends the message and the exception to the site's error log, Logs/ErrorLog.txt.</summary>
        public void AddToLogFile(string message, Exception ex)
        {
            string folder = Path.Combine(HttpRuntime.AppDomainAppPath, "Logs");
            Directory.CreateDirectory(folder);
            // One lock shared by all instances keeps concurrent entries from interleaving within
            // this process.
            lock (typeof(GenFunction))
                File.AppendAllText(Path.Combine(folder, "ErrorLog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine + ex + Environment.NewLine);
        }
    }
}
