// Stand-in for the host's crash reporting (ValvovoLogging): the report server is not rebuilt, so a
// crash report is appended to a local file instead of being uploaded.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace ValvovoLogging.Model
{
    public class CrashLog
    {
        public CrashLog(Exception exception, Assembly assembly, Process process, string filter, object instance)
        {
            Exception = exception;
            AssemblyName = assembly?.GetName().Name;
            ProcessName = process?.ProcessName;
            Filter = filter;
            Time = DateTime.Now;
        }

        public Exception Exception { get; }
        public string AssemblyName { get; }
        public string ProcessName { get; }
        public string Filter { get; }
        public DateTime Time { get; }
    }
}

namespace ValvovoLogging.Service
{
    using ValvovoLogging.Model;

    public class CrashReportService
    {
        /// <summary>The file the reports go to.</summary>
        private static readonly string ReportFile = Path.Combine(Path.GetTempPath(), "ValvovoCrashReports.log");

        public async Task<bool> UploadCrash(CrashLog crash, string comment)
        {
            string text = string.Format("{0:u} {1} {2} [{3}] {4}{5}{6}{5}", crash.Time, crash.ProcessName, crash.AssemblyName,
                crash.Filter, comment, Environment.NewLine, crash.Exception);
            await File.AppendAllTextAsync(ReportFile, text);
            return true;
        }
    }
}
