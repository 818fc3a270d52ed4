using System;
using System.Diagnostics;
using System.IO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GSCtrl.Tests
{
    /// <summary>
    /// Builds the sample data folder once with stubs/make-sample.sh (product library, lead times, user library,
    /// sample quote, registry DataPath) and hands each test a fresh copy of a quote file.
    /// </summary>
    public static class SampleData
    {
        public static readonly string Root = FindRoot();
        public static readonly string Dir = Build();

        private static string FindRoot()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "GSCtrl.slnx")))
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        private static string Build()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Process p = Process.Start(new ProcessStartInfo("bash", "stubs/make-sample.sh " + dir)
                { WorkingDirectory = Root, UseShellExecute = false });
            p.WaitForExit();
            if (p.ExitCode != 0)
                throw new InvalidOperationException("make-sample.sh failed");
            return dir;
        }

        /// <summary>A fresh copy of a quote file of the sample folder (Sample.vnx, Empty.vnx).</summary>
        public static string Quote(string name = "Sample.vnx")
        {
            string copy = Path.Combine(Dir, "copy-" + Guid.NewGuid().ToString("N") + Path.GetExtension(name));
            File.Copy(Path.Combine(Dir, name), copy);
            return copy;
        }
    }
}
