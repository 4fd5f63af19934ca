using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;

namespace TalvoLio.Tests
{
    /// <summary>
    /// Test helper: the operator services program (WcfHost/bin/WcfHost.exe) started for one operator
    /// as the README runs it, with its own configuration and ports; stopped on Dispose. A separate
    /// process, as Mono runs socket callbacks of a second domain in the wrong one.
    /// </summary>
    public sealed class WcfHostProcess : IDisposable
    {
        private readonly Process process;

        public WcfHostProcess(string operatorName)
        {
            var exe = Path.Combine(Path.GetDirectoryName(ThisFile()), "../../WcfHost/bin/WcfHost.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + operatorName) { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith(operatorName + " services started")) { }
            if (line == null)
                throw new Exception("WcfHost " + operatorName + " did not start");
            // Its log goes on to stdout: read it so the program never waits on a full pipe.
            new Thread(() => process.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        private static string ThisFile([CallerFilePath] string path = null)
        {
            return path;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
