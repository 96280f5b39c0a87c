using System;
using System.IO;
using System.Windows.Forms;

namespace ZenveDor.Tests
{
    /// <summary>
    /// The program reads its data beside its exe (Application.StartupPath). Under the test host
    /// that is the host's own folder, so the data copied beside the tests is put there too.
    /// </summary>
    internal static class TestEnvironment
    {
        private static bool prepared;

        /// <summary>
        /// Copies Templates, Checksum and InternalData beside the running exe, once.
        /// </summary>
        public static void DataBesideProgram()
        {
            if (prepared) return;
            prepared = true;
            foreach (string folder in new[] { "Templates", "Checksum", "InternalData" })
            {
                string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                string target = Path.Combine(Application.StartupPath, folder);
                if (source == target) continue;
                Directory.CreateDirectory(target);
                foreach (string file in Directory.GetFiles(source))
                    File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
        }
    }
}
