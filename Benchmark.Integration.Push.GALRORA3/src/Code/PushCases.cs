/*
 * Reads the case numbers the database marks for pushing, splits them into batches and sends each
 * batch to a web service as one update request, logging progress and errors to the database.
 * Execute drives the run: it reads the settings, loads the cases, calls Push once per batch and
 * stores the returned last-run time only when every batch succeeds. Push builds the request,
 * retries the call after exceptions with a pause between tries, and reports the outcome as a
 * boolean.
 */
using Benchmark.Integration.Push.GALRORA3.Model;
using System.Collections.Generic;
using CaseManagementSvc;
using System.Linq;
using System.ServiceModel;
using Benchmark.Integration.Push.GALRORA3.DataAccess;
using System.Configuration;
using System.Threading;

namespace Benchmark.Integration.Push.GALRORA3.Code
{
    internal static class PushCases
    {
        /// <summary>
        /// Returns true when the batch was accepted or is empty, and false once the retries run
        /// out; errors the service reports for single cases are logged but still count as success.
        /// </summary>
        private static bool Push(List<string> updCases, string endpoint)
        {
            // An empty batch costs no call and counts as success, such as the empty trailing page
            // Execute produces when the case count is a multiple of the batch size.
            if (updCases?.Count < 1) return true;

            // Each case number becomes one update entry asking for all parts, so the part total
            // logged below equals the case count.
            var updates = new Update
            {
                CaseUpdates = updCases.Select(x => new CourtsInfoType
                {
                    ActivityKeys = null,
                    CaseId = $"{x}",
                    IsNew = false,
                    Parts = new[] { new GALRORACaseParts { All = true } },
                    Reason = UpdateActionReasonType.Add
                }).ToArray(),
                ExecutionMode = ExecutionModeCategory.ProductionImmediate,
                RequestId = "GALRORA-SYNC-REQUEST",
                RequestTimestamp = System.DateTime.Now,
                RequestTimestampSpecified = true
            };

            var result = new CourtsResult();
            var resUpdate = new UpdateResponse();
            // Maximum reader quotas lift the binding's default size limits on the XML it reads, so
            // large responses are not rejected.
            var basicBinding = new BasicHttpBinding
            {
                ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max
            };
            var endpointAddr = new EndpointAddress(endpoint);

            // The post-increment lets the i values 0 to 5 pass the loop test, so the call is tried
            // at most six times, and inside the body i runs from 1 to 6 in the log text.
            int i = 0;
            bool worked = false;
            DataAccess.DataAccess.WriteServiceLog("Progress", $"Attempting {updCases.Count} cases, {updates.CaseUpdates.Sum(x => x.Parts.Length)} parts", string.Empty, string.Join(",", updates.CaseUpdates.Select(x => x.CaseId)), string.Empty);

            // An exception before the service answers counts as a failed attempt and is retried with
            // the same request; one thrown after it, while logging the answer, is logged only.
            while (!worked && i++ <= 5)
            {
                try
                {
                    // A new client is built for each attempt and disposed with it, so a failed try
                    // leaves nothing behind for the next one.
                    using (var cli = new PortTypeClient(basicBinding, endpointAddr))
                    {
                        cli.allCourtsUpdate(updates, out result, out resUpdate);
                        worked = true;
                        var allUpdates = result.CourtsUpdatesAndResults.Length;
                        // errors is a lazy query that runs twice, once for Count and again in the
                        // loop below.
                        var errors = result.CourtsUpdatesAndResults.Where(x => x.Error != null);
                        var errorCount = errors.Count();

                        var errorNumber = 0;
                        foreach (var item in errors)
                        {
                            // Each error entry logs the whole batch's case list, not only the case
                            // that failed.
                            DataAccess.DataAccess.WriteServiceLog("Error", $"Error {++errorNumber} of {errorCount}", item.Error.Message, string.Join(",", updCases), string.Empty);
                        }

                        DataAccess.DataAccess.WriteServiceLog("Progress", $"{allUpdates} updated, {errorCount} error{(errorCount == 1 ? string.Empty : "s")}", string.Empty, string.Join(",", updCases), string.Empty);
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    DataAccess.DataAccess.WriteServiceLog("Error", $"Message(s) from inner webservice error {i} ({ex.GetType().Name})", ex.ToString(), string.Empty, string.Empty);
                    // Waits five seconds after every failed attempt, including the last one.
                    Thread.Sleep(5000);
                }
            }

            // On failure the batch is skipped and the run goes on; the last-run time is then kept,
            // so these cases go again next run.
            if (!worked)
            {
                DataAccess.DataAccess.WriteServiceLog("Error", $"Could not connect to webservice after 5 tries, cases=", string.Empty, string.Join(",", updCases), string.Empty);
                return false;
            }

            DataAccess.DataAccess.WriteServiceLog("Progress", $"SUCCESS: Pushed {updates.CaseUpdates.Length} case{(updates.CaseUpdates.Length == 1 ? string.Empty : "s")} with {updates.CaseUpdates.Sum(x => x.Parts.Length)} parts", string.Empty, string.Empty, string.Empty);
            return true;
        }

        /// <summary>
        /// Pushes the changed case numbers in batches, then records the last-run time that the
        /// procedure returned if every batch went through.
        /// </summary>
        public static void Execute()
        {
            var batchSize = 100;
            // A missing or non-numeric batchSize setting keeps the default of 100.
            if (int.TryParse(ConfigurationManager.AppSettings["batchSize"] ?? "", out int b))
            {
                batchSize = b;
            }
            var endpoint = ConfigurationManager.AppSettings["endpoint"];

            var cases = DataAccess.DataAccess.GetCasesToPush();
            var updCases = cases.UpdateCase;
            var allCases = updCases.Count;

            // PUSH CASES
            var pushed = true;
            // Runs count / size + 1 pages. For 250 cases at 100, that gives pages of 100, 100 and
            // 50. For 200 cases it gives a third, empty page, which Push treats as success.
            for (var pg = 1; pg <= (allCases / batchSize) + 1; pg++)
            {
                var caseSet = updCases.Skip((pg - 1) * batchSize).Take(batchSize).ToList();
                // On bools, &= does not short-circuit, so Push still runs for every later batch
                // after one fails.
                pushed &= Push(caseSet.Select(x => x.UniformCaseNumber).ToList(), endpoint);
            }

            if (pushed) DataAccess.DataAccess.UpdateLastRan(cases.LastRan);
        }
    }
}
