/*
 * Serializes case, charge and party data to XML and hands it to the eCase service, or in test mode
 * only logs it. Each public Receive method takes the same path: GetXML builds the XML, Test logs
 * it and may archive a copy on disk, then Transmit sends it through a freshly built client and
 * LogResult records the reply. The service URL, archive folder and test flag are read from app
 * settings once, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Xml.Serialization;
using Benchmark.Integration.Push.GALRORA3.ECaseService;
using Clerk.CaseManagement.GALRORA.Contracts.Model;

namespace Benchmark.Integration.Push.GALRORA3.DataAccess
{
    internal class ServiceAccess
    {
        /// <summary>
        /// A factory rather than one client, so each call builds a fresh client and binding from
        /// the configured URL; each send closes its client.
        /// </summary>
        private readonly Func<ECaseServiceClient> service;
        /// <summary>
        /// When true, nothing is sent and the Receive methods return null; it stays false if the
        /// Test setting is missing or not a valid bool.
        /// </summary>
        private readonly bool test;
        /// <summary>
        /// Folder for XML copies; a blank or missing setting turns archiving off.
        /// </summary>
        private readonly string xmlPath;

        public ServiceAccess()
        {
            service = () => ServiceHelper.GetGalroraService(ConfigurationManager.AppSettings["GalroraServiceURL"]);
            xmlPath = ConfigurationManager.AppSettings["XMLPath"];
            bool.TryParse(ConfigurationManager.AppSettings["Test"], out test);

        }

        /// <summary>
        /// Returns the test flag so callers skip sending; the archive copy is written in both
        /// modes, under a subfolder named after the calling Receive method, e.g.
        /// XMLPath\ReceiveCase.
        /// </summary>
        private bool Test(string ucn, string xml, [CallerMemberName] string memberName = "")
        {
            if (test)
            {
                PushServiceWorker.WriteLog(memberName + " " + ucn + Environment.NewLine + xml, EventLogEntryType.Warning, "", "");
            }
            if (!string.IsNullOrWhiteSpace(xmlPath))
            {
                var basePath = Path.Combine(xmlPath, memberName);
                if (!Directory.Exists(basePath))
                {
                    Directory.CreateDirectory(basePath);
                }
                // The 12-hour clock with AM/PM and milliseconds keeps names distinct, so a second
                // batch for the same ucn within one second gets a file of its own.
                File.WriteAllText(Path.Combine(basePath, ucn + "-" + DateTime.Now.ToString("yyyy-MM-dd_hh-mm-ss-fff-tt") + ".xml"), xml);
            }
            return test;
        }

        private static void LogResult(string ucn, string result, [CallerMemberName] string memberName = "")
        {
            PushServiceWorker.WriteLog(memberName, EventLogEntryType.Information, ucn, result);
        }

        /// <summary>
        /// Uses Utf8StringWriter so the XML declaration names utf-8 rather than the UTF-16 a plain
        /// StringWriter reports.
        /// </summary>
        private static string GetXML<T>(T item)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var result = new Utf8StringWriter())
            {
                serializer.Serialize(result, item);
                return result.ToString();
            }
        }

        private string Transmit(string ucn, applicationID applicationId, string xml)
        {
            using (var client = service())
            {
                return client.transmitData(ucn, applicationId, xml);
            }
        }

        public string ReceiveCharge(string ucn, applicationID applicationId, List<GalroraCharge> charges)
        {
            var xml = GetXML(charges);
            // In test mode this returns null before any client is built.
            if (Test(ucn, xml)) return null;
            string value = Transmit(ucn, applicationId, xml);
            LogResult(ucn, value);
            return value;
        }

        public string ReceiveCase(string ucn, applicationID applicationId, GalroraCaseMaster masterCase)
        {
            var xml = GetXML(masterCase);
            if (Test(ucn, xml)) return null;
            string value = Transmit(ucn, applicationId, xml);
            LogResult(ucn, value);
            return value;
        }

        public string ReceiveParties(string ucn, applicationID applicationId, List<GalroraParty> parties)
        {
            var xml = GetXML(parties);
            if (Test(ucn, xml)) return null;
            string value = Transmit(ucn, applicationId, xml);
            LogResult(ucn, value);
            return value;
        }
    }

    /// <summary>
    /// Reports UTF-8 as its encoding, which XmlSerializer writes into the XML declaration; the text
    /// itself is still held as a .NET string.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override System.Text.Encoding Encoding => System.Text.Encoding.UTF8;
    }
}
