using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Benchmark.Integration.Push.GALRORA3;
using Xunit;

// The program tests share the stand-ins' database and folders.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// The stand-ins that stubs/start runs: MariaDB's Benchmark database, reached as root through the
    /// mysql client, and the folders where the eCase and courts update stand-ins keep what they get.
    /// </summary>
    internal static class StandIns
    {
        public static string Sql(string sql)
        {
            var start = new ProcessStartInfo("mysql", "--batch --skip-column-names Benchmark")
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false
            };
            using (var mysql = Process.Start(start))
            {
                mysql.StandardInput.Write(sql);
                mysql.StandardInput.Close();
                var output = mysql.StandardOutput.ReadToEnd();
                var error = mysql.StandardError.ReadToEnd();
                mysql.WaitForExit();
                if (mysql.ExitCode != 0) throw new InvalidOperationException(error);
                return output;
            }
        }

        /// <summary>Empties the tables and the received folders, and sets the last run back.</summary>
        public static void Reset()
        {
            Sql("DELETE FROM Codes; DELETE FROM Cases; DELETE FROM Charges; DELETE FROM Entities; DELETE FROM Parties; " +
                "DELETE FROM ServiceLog; UPDATE LastRun SET LastRunTime = '1900-01-01';");
            foreach (var file in Directory.GetFiles("/tmp/standins", "*", SearchOption.AllDirectories)) File.Delete(file);
        }

        /// <summary>What the eCase ("ecase") or courts update ("courts") stand-in got, in order.</summary>
        public static string[] Received(string endpoint) =>
            Directory.GetFiles(Path.Combine("/tmp/standins", endpoint)).OrderBy(x => x).ToArray();

        /// <summary>The service log, a line a row: action, message, error, parameters and result.</summary>
        public static List<string> ServiceLog() =>
            Sql("SELECT ActionName, ActionResultMessage, ActionResultError, ActionParameters, ActionResult FROM ServiceLog ORDER BY ServiceLogID")
                .Split('\n').Where(x => x != "").ToList();

        public static DateTime LastRun() => DateTime.Parse(Sql("SELECT LastRunTime FROM LastRun").Trim());
    }

    /// <summary>
    /// Runs a push with other appSettings, in an application domain whose config file has them:
    /// Mono's ConfigurationManager keeps the config it first read, and RefreshSection does nothing.
    /// </summary>
    internal static class Settings
    {
        public static void DoWork(params (string key, string value)[] settings)
        {
            var own = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            var config = XDocument.Load(own);
            foreach (var (key, value) in settings)
            {
                config.Descendants("add").Single(x => (string)x.Attribute("key") == key).SetAttributeValue("value", value);
            }
            var file = Path.GetTempFileName();
            config.Save(file);
            var domain = AppDomain.CreateDomain("settings", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(own), ConfigurationFile = file });
            try
            {
                ((Push)domain.CreateInstanceAndUnwrap(typeof(Push).Assembly.FullName, typeof(Push).FullName)).DoWork();
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }

        public sealed class Push : MarshalByRefObject
        {
            public void DoWork() => PushServiceWorker.DoWork();
        }
    }
}
