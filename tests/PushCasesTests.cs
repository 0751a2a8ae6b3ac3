/*
 * Runs the push with an endpoint setting through Settings.DoWork, then checks what the courts
 * folder receives and what the service log and last-run row hold afterwards.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Backend.Tests
{
    public class PushCasesTests
    {
        public PushCasesTests()
        {
            // xUnit builds a new instance for each test, so every test starts from emptied tables,
            // empty received folders and the reset last run.
            StandIns.Reset();
        }

        [Fact]
        public void WithAnEndpointChangedCasesGoInBatchesAndErrorsPerCaseAreLogged()
        {
            StandIns.Sql("INSERT INTO Cases (CaseID, UniformCaseNumber) VALUES (1, '2024-CF-000101'), (2, ''), (3, '2024-CF-000103');");

            // With a batch size of 2, the three changed cases go out as two calls: cases 1 and 2,
            // then case 3. Case 2's blank UCN still gets a line and is logged as a per-case error.
            Settings.DoWork(("endpoint", "http://127.0.0.1:8090/courts"), ("batchSize", "2"));

            var calls = StandIns.Received("courts").Select(File.ReadAllLines).ToList();
            Assert.Equal(2, calls.Count);
            Assert.Equal(new[] { "2024-CF-000101\tAdd\tAll=true", "\tAdd\tAll=true" }, calls[0]);
            Assert.Equal(new[] { "2024-CF-000103\tAdd\tAll=true" }, calls[1]);
            Assert.Empty(StandIns.Received("ecase"));
            var log = StandIns.ServiceLog();
            Assert.Contains("Progress\tAttempting 2 cases, 2 parts\t\t2024-CF-000101,\t", log);
            Assert.Contains("Error\tError 1 of 1\tCaseId is blank\t2024-CF-000101,\t", log);
            Assert.Contains("Progress\t2 updated, 1 error\t\t2024-CF-000101,\t", log);
            Assert.Contains("Progress\tSUCCESS: Pushed 1 case with 1 parts\t\t\t", log);
            Assert.True(StandIns.LastRun() > DateTime.Now.AddMinutes(-5));
        }

        [Fact]
        public void AnEndpointThatDoesNotAnswerIsTriedSixTimesAndTheRunGoesOnButKeepsTheLastRun()
        {
            StandIns.Sql("INSERT INTO Cases (CaseID, UniformCaseNumber) VALUES (1, '2024-CF-000101');");

            Settings.DoWork(("endpoint", "http://127.0.0.1:1/courts"));

            var log = StandIns.ServiceLog();
            // The unreachable endpoint yields six inner-error lines before the give-up error, and
            // the run still ends with End Process.
            Assert.Equal(6, log.Count(x => x.StartsWith("Error\tMessage(s) from inner webservice error ")));
            Assert.Contains("Error\tCould not connect to webservice after 5 tries, cases=\t\t2024-CF-000101\t", log);
            Assert.Equal("Information\tEnd Process\t\t\t", log.Last());
            // The failed send leaves the last run at the value Reset set.
            Assert.Equal(new DateTime(1900, 1, 1), StandIns.LastRun());
        }
    }
}
