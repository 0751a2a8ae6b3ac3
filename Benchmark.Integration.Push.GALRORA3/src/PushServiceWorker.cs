/*
 * Runs one push pass: reads the cases to push, loads their case, charge and party rows in ID
 * batches, sends them to the service, then records the last-run time. DoWork drives the steps in
 * order and shares the static sendFailed flag with the three send methods, which set it instead of
 * throwing so one bad case does not stop the rest. The AutoMapper maps built in the static
 * constructor turn the push models back into their base contract types before sending. WriteLog
 * writes to the service log store and falls back to the Windows event log.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using AutoMapper;
using Benchmark.Integration.Push.GALRORA3.Code;
using Benchmark.Integration.Push.GALRORA3.DataAccess;
using Benchmark.Integration.Push.GALRORA3.ECaseService;
using Benchmark.Integration.Push.GALRORA3.Model;
using Clerk.CaseManagement.GALRORA.Contracts.Model;

namespace Benchmark.Integration.Push.GALRORA3
{
    static class PushServiceWorker
    { 
        static PushServiceWorker()
        {
            // Set before the maps are used so null source members and collections map to null
            // rather than defaults. Initialize may run only once a process, so it is made here
            // rather than on each run.
            Mapper.Initialize(cfg =>
            {
                cfg.AllowNullDestinationValues = true;
                cfg.AllowNullCollections = true;
                cfg.CreateMap<PushGalroraCase, GalroraCaseMaster>();
                cfg.CreateMap<PushGalroraCharge, GalroraCharge>();
                cfg.CreateMap<PushGalroraParty, GalroraParty>();
            });
        }

        // Set when a case, charge or party send fails during a run.
        private static bool sendFailed;

        /// <summary>
        /// Cases are sent before charges and parties, and the last-run time is saved only if every
        /// step returns without throwing and every send went through; otherwise it is left
        /// unchanged, so the same changes are picked up again next run.
        /// </summary>
        public static void DoWork()
        {
            try
            {
                WriteLog("Starting Process");
                // With a courts update endpoint set, the run pushes through it instead of eCase.
                if (!string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["endpoint"]))
                {
                    // On this path the sends below and the last-run update here are skipped.
                    PushCases.Execute();
                    WriteLog("End Process");
                    return;
                }
                var service = new ServiceAccess();
                var changes = GetPushCases();
                // The flag is static and outlives each pass, so it must be cleared before the
                // sends or a failure from an earlier pass would block this pass's last-run update.
                sendFailed = false;
                SendCaseChanges(changes, service);
                SendChargeChanges(changes, service);
                SendPartyChanges(changes, service);
                if (!sendFailed)
                {
                    WriteLog("Updating Last Run");
                    // Saves the LastRan value that came back with the fetched changes, not the
                    // current time.
                    DataAccess.DataAccess.UpdateLastRan(changes.LastRan);
                }
                WriteLog("End Process");
            }
            catch (Exception ex)
            {
                // Errors from fetching or saving last run are logged and swallowed, so the service
                // loop keeps running and the next pass retries.
                WriteLog(ex.ToString(), EventLogEntryType.Error);
            }
        }

        private static PushModel GetPushCases()
        {
            WriteLog("Getting Updates Start");
            var result = DataAccess.DataAccess.GetCasesToPush();
            WriteLog("Getting Updates End");
            return result;
        }

        private static void SendPartyChanges(PushModel changes, ServiceAccess service)
        {
            WriteLog("Sending Party Changes Start");
            var caseids = changes.UpdateParties.Select(x => x.CaseID).ToList();

            var partycontainers = new List<PushGalroraParty>();
            // IDs go to the query as comma-separated lists of at most 1000; for example 2500 IDs
            // make three queries of 1000, 1000 and 500.
            foreach (var batch in caseids.Batch(1000))
            {
                partycontainers.AddRange(DataAccess.DataAccess.GetCaseParties(String.Join(",", batch)));
            }


            // Grouping by case number makes every send carry the parties of a single case.
            foreach (var group in partycontainers.GroupBy(x => x.UniformCaseNumber))
            {

                // A failure is logged and only skips the rest of this case's batches; other cases
                // still go out, and the last-run time is kept.
                try
                {
                    // Parties are mapped to the base contract type and sent five at a time; 12
                    // parties go out as calls of 5, 5 and 2.
                    foreach (var batch in Mapper.Map<List<GalroraParty>>(group.ToList()).Batch(5))
                    {
                        // The application ID of the group's first row is used for every batch of
                        // that case.
                        service.ReceiveParties(group.Key, group.ElementAt(0).ApplicationId, batch.ToList());
                    }
                }
                catch (Exception err)
                {
                    WriteLog(err.ToString(), EventLogEntryType.Error);
                    sendFailed = true;
                }
            }

            WriteLog("Sending Party Changes End");
        }

        private static void SendCaseChanges(PushModel changes, ServiceAccess service)
        {
            WriteLog("Sending Case Changes Start");
            var caseids = changes.UpdateCase.Select(x => x.CaseID).ToList();
            var casecontainers = new List<PushGalroraCase>();
            foreach (var batch in caseids.Batch(1000))
            {
                casecontainers.AddRange(DataAccess.DataAccess.GetCases(String.Join(",", batch)));
            }
            // Each case is sent in its own call, so one failing case is logged and the loop moves
            // on to the next.
            foreach (var casecontainer in casecontainers)
            {
                try
                {
                    service.ReceiveCase(casecontainer.UniformCaseNumber, casecontainer.ApplicationId, Mapper.Map<GalroraCaseMaster>(casecontainer));
                }
                catch (Exception err)
                {
                    WriteLog(err.ToString(), EventLogEntryType.Error);
                    sendFailed = true;
                }
            }

            WriteLog("Sending Case Changes End");
        }

        private static void SendChargeChanges(PushModel changes, ServiceAccess service)
        {
            WriteLog("Sending Charge Changes Start");
            var caseids = changes.UpdateCharges.Select(x => x.CaseID).ToList();
            var chargecontainers = new List<PushGalroraCharge>();
            foreach (var batch in caseids.Batch(1000))
            {
                chargecontainers.AddRange(DataAccess.DataAccess.GetCaseCharges(String.Join(",", batch)));
            }

            // Grouped and sent like parties: one case per group, batches of five, the first row's
            // application ID for all of them.
            foreach (var group in chargecontainers.GroupBy(x => x.UniformCaseNumber))
            {
                try
                {
                    foreach (var batch in Mapper.Map<List<GalroraCharge>>(group.ToList()).Batch(5))
                    {
                        service.ReceiveCharge(group.Key, group.ElementAt(0).ApplicationId, batch.ToList());
                    }
                }
                catch (Exception err)
                {
                    WriteLog(err.ToString(), EventLogEntryType.Error);
                    sendFailed = true;
                }
            }


            WriteLog("Sending Charge Changes End");
        }

        /// <summary>
        /// Splits a sequence into consecutive chunks of size items, which must be positive; an
        /// empty source yields nothing.
        /// </summary>
        public static IEnumerable<IEnumerable<TSource>> Batch<TSource>(
            this IEnumerable<TSource> source, int size)
        {
            TSource[] bucket = null;
            var count = 0;

            foreach (var item in source)
            {
                // A new array is made only when an item arrives, so chunks already yielded are
                // never overwritten and an exact multiple, say 10 items in fives, leaves no empty
                // trailing chunk.
                if (bucket == null)
                    bucket = new TSource[size];

                bucket[count++] = item;
                if (count != size)
                    continue;

                yield return bucket;

                bucket = null;
                count = 0;
            }

            // Return the last bucket with all remaining elements
            if (bucket != null && count > 0)
                yield return bucket.Take(count);
        }



        /// <summary>
        /// Error messages are passed as the error text with the message argument left blank, other
        /// types the reverse; "Starting Process" goes as Information with the message filled and
        /// the error text empty.
        /// </summary>
        public static void WriteLog(string message, EventLogEntryType type = EventLogEntryType.Information, string actionParameters = "", string actionResult = "")
        {
            try
            {
                var realMessage = type != EventLogEntryType.Error ? message : "";
                DataAccess.DataAccess.WriteServiceLog(type.ToString(),realMessage,type == EventLogEntryType.Error ? message : "",actionParameters, actionResult);
            }
            catch(Exception)
            {
                // If the log store cannot be written, the entry goes to the Windows event log
                // under its own source, which is created first when absent.
                try
                {
                    if (!EventLog.SourceExists("GALRORA3.PushService"))
                    {
                        EventLog.CreateEventSource("GALRORA3.PushService", "GALRORA3.PushService");
                    }
                    EventLog.WriteEntry("GALRORA3.PushService", message, type);
                }
                catch
                {
                    // Can't log the log....
                }
            }

        }
    }
}
