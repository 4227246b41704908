using System;
using System.IO;
using GlobalParams;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GlobalParams.Tests
{
    /// <summary>
    /// Does the host program's part: a program folder, a data folder, and a start as a new process would do it.
    /// </summary>
    internal static class Host
    {
        public static string NewRoot()
        {
            string root = Path.Combine(Path.GetTempPath(), "GlobalParamsTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "program"));
            return root;
        }

        public static string Start(string root)
        {
            typeof(GlobalStatic).TypeInitializer.Invoke(null, null);
            typeof(ConfigInfo).TypeInitializer.Invoke(null, null);
            GlobalStatic.AppStartFile = Path.Combine(root, "program", "Cashier.exe");
            GlobalStatic.AppData = Path.Combine(root, "data");
            ConfigInfo.InitalParm();
            ConfigInfo.InitalLogin();
            return root;
        }

        public static string SetupFile(string root)
        {
            return Path.Combine(root, "data", "HuluCashier", "config.xml");
        }

        public static void WriteSetupFile(string path, string elements)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<root>" + elements + "</root>");
        }
    }
}
