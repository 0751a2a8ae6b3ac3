/*
 * Exercises PushServiceWorker.DoWork and the data and service classes under it against the MySQL
 * database and the folders where received calls are written. A changed case goes out as one case
 * call, one charge call and party calls of at most five, and each call is read back here with
 * XmlSerializer. Other tests check how DataAccess maps flags, lists, statistics, organizations,
 * persons and representatives, and that ServiceAccess closes each client. They also cover how the
 * Test and XMLPath settings change a run and that a failure keeps the last run. The last two tests
 * start the built executable under mono-service and under the Mono soft debugger.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Xml.Serialization;
using Benchmark.Integration.Push.GALRORA3;
using Benchmark.Integration.Push.GALRORA3.DataAccess;
using Benchmark.Integration.Push.GALRORA3.ECaseService;
using Clerk.CaseManagement.GALRORA.Contracts.Model;
using Mono.Debugger.Soft;
using Xunit;
using Db = Benchmark.Integration.Push.GALRORA3.DataAccess.DataAccess;

namespace Backend.Tests
{
    public class PushServiceTests
    {
        /// <summary>One changed case (application TR) with a charge and a party.</summary>
        private const string OneCase =
            "INSERT INTO Codes VALUES (1,'CF','CF','Circuit Felony'), (2,'OPEN','OP','Open'), (3,'M1','MX1','Matrix one'), " +
            "(4,'VOP','VP','Violation of probation'), (5,'G','GL','Guilty'), (6,'F3','3','Third degree'), (7,'M','M','Male'), (8,'DEF','DF','Defendant');" +
            "INSERT INTO Cases (CaseID, UniformCaseNumber, ApplicationId, LocalCaseNumber, ClassificationID, StatusID, MatrixTypeID, ReopenDate, ReopenReasonID) " +
            "VALUES (1, '2024-CF-000101', 2, 'CF101', 1, 2, 3, '2024-05-01', 4);" +
            "INSERT INTO Charges (CaseID, ChargeSequenceNumber, PleaID, CourtDegreeID, InitialDegreeID, ProsecutorFinalActionID) VALUES (1, '1', 5, 6, 6, 5);" +
            "INSERT INTO Entities (EntityID, FirstName, LastName, GenderID, City) VALUES (1, 'Ann', 'Lee', 7, 'Tampa');" +
            "INSERT INTO Parties (CaseID, PartyTrackingId, EntityID, TypeID) VALUES (1, 'P1', 1, 8);";

        public PushServiceTests()
        {
            // Runs before each test, because xUnit creates a new instance per test, so inserted
            // rows, log lines and received files never carry over.
            StandIns.Reset();
        }

        /// <summary>A received file's name less its call number: application and UCN.</summary>
        private static string Call(string file) => Path.GetFileName(file).Substring(7);

        /// <summary>
        /// Each received file holds the XML of what one call sent; charges and parties arrive as
        /// lists, so they are read as List&lt;T&gt;.
        /// </summary>
        private static T Read<T>(string file) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(File.ReadAllText(file)));

        [Fact]
        public void PushRunSendsCaseChargesAndPartiesThenStoresTheLastRun()
        {
            // OneCase's Codes rows are ID, local code, Galrora code and description, as the
            // assertions below show: ClassificationID 1 gives local code CF and MatrixTypeID 3
            // gives Galrora code MX1.
            StandIns.Sql(OneCase);

            PushServiceWorker.DoWork();

            var received = StandIns.Received("ecase");
            // Received sorts by file name, and Call drops the numbered prefix that orders the
            // calls, so this checks the order case, charges, parties as well as the application
            // prefix and UCN in each name.
            Assert.Equal(new[] { "TR-2024-CF-000101.xml", "TR-2024-CF-000101.xml", "TR-2024-CF-000101.xml" }, received.Select(Call));
            var master = Read<GalroraCaseMaster>(received[0]);
            Assert.Equal("CF101", master.LocalCaseNumber);
            Assert.Equal("CF", master.CaseClassification.LocalCode);
            Assert.Equal("Open", master.CaseStatus.CodeDescription);
            Assert.Equal("MX1", master.StateMatrixCaseType.GalroraCode);
            Assert.Equal("VOP", master.CaseStatistics.LastReopen.ReopenReason.LocalCode);
            // Plea, initial degree and prosecutor final action are separate code lookups; the plea
            // and the final action share code 5, so both resolve to the same record.
            var charge = Read<List<GalroraCharge>>(received[1]).Single();
            Assert.Equal("1", charge.ChargeSequenceNumber);
            Assert.Equal("G", charge.Plea.LocalCode);
            Assert.Equal("F3", charge.InitialPhase.ChargeDegree.LocalCode);
            Assert.Equal("Guilty", charge.ProsecutorPhase.ProsecutorFinalAction.CodeDescription);
            var party = Read<List<GalroraParty>>(received[2]).Single();
            Assert.Equal("DEF", party.Type.LocalCode);
            Assert.Equal("Lee", party.Person.LastName);
            Assert.Equal("M", party.Person.Gender.LocalCode);
            Assert.Equal("Tampa", party.Person.ContactInfo.AddressInfo.Single().City);

            // The last run moves to now only after a successful run; the two final log lines
            // confirm that Updating Last Run comes right before End Process.
            Assert.True(StandIns.LastRun() > DateTime.Now.AddMinutes(-5));
            var log = StandIns.ServiceLog();
            Assert.Equal("Information\tStarting Process\t\t\t", log.First());
            // The ReceiveCase line carries the UCN as its parameters and a result beginning with
            // the UCN and a dash.
            Assert.Contains(log, x => x.StartsWith("Information\tReceiveCase\t\t2024-CF-000101\t2024-CF-000101-"));
            Assert.Contains("Information\tSending Party Changes End\t\t\t", log);
            Assert.Equal(new[] { "Information\tUpdating Last Run\t\t\t", "Information\tEnd Process\t\t\t" }, log.Skip(log.Count - 2));
        }

        [Fact]
        public void EachSendClosesItsClientAlsoWhenTheServiceFails()
        {
            var access = new ServiceAccess();
            var clients = new List<ECaseServiceClient>();
            // ServiceAccess builds its client through a private Func field named service; the test
            // wraps that factory so that every client created is kept and its state can be checked
            // afterwards.
            var field = typeof(ServiceAccess).GetField("service", BindingFlags.NonPublic | BindingFlags.Instance);
            var factory = (Func<ECaseServiceClient>)field.GetValue(access);
            field.SetValue(access, (Func<ECaseServiceClient>)(() => { clients.Add(factory()); return clients.Last(); }));

            // A successful ReceiveCase returns text starting with the given UCN and a dash.
            Assert.StartsWith("A-", access.ReceiveCase("A", applicationID.OB, new GalroraCaseMaster()));
            // An empty UCN makes the service fault, and the FaultException reaches the caller.
            Assert.Throws<FaultException>(() => access.ReceiveParties("", applicationID.OB, new List<GalroraParty>()));

            // Exactly two clients means one client per call, and both must be Closed, including
            // the one whose call faulted.
            Assert.Equal(new[] { CommunicationState.Closed, CommunicationState.Closed }, clients.Select(x => x.State).ToArray());
        }

        [Fact]
        public void CaseFlagsListsAndStatisticsFollowTheirRows()
        {
            // Case A has only a flag whose code row has a blank local code and no Galrora code,
            // and it has no division, judge or reopen data; case B fills all of them.
            StandIns.Sql("INSERT INTO Codes VALUES (4,'VOP','VP','Violation of probation'), (10,'SEALED','SL','Sealed'), (14,' ',NULL,'No local code');" +
                "INSERT INTO Cases (CaseID, UniformCaseNumber, FlagID) VALUES (1, 'A', 14);" +
                "INSERT INTO Cases (CaseID, UniformCaseNumber, FlagID, Division, JudgeName, ReopenDate, ReopenReasonID) " +
                "VALUES (2, 'B', 10, 'Division 4', 'Judge Ruth Moss', '2024-05-01', 4);");

            // GetCases takes the case IDs as one comma-separated string.
            var cases = Db.GetCases("1,2").ToDictionary(x => x.UniformCaseNumber);

            // Missing flags, divisions and judges give null rather than empty lists, and case A's
            // blank-coded flag yields no CaseFlags either. CaseStatistics and LastReopen are still
            // built, with null members.
            Assert.Null(cases["A"].CaseFlags);
            Assert.Null(cases["A"].CurrentDivisions);
            Assert.Null(cases["A"].CurrentJudgeNames);
            Assert.Null(cases["A"].CaseStatistics.LastReopen.ReopenDate);
            Assert.Equal("SEALED", cases["B"].CaseFlags.Single().LocalCode);
            Assert.Equal(new[] { "Division 4" }, cases["B"].CurrentDivisions);
            Assert.Equal(new[] { "Judge Ruth Moss" }, cases["B"].CurrentJudgeNames);
            Assert.Equal("2024-05-01", cases["B"].CaseStatistics.LastReopen.ReopenDate);
            // The reopen reason is resolved through the Codes table like the other code records,
            // so its description comes from the row with ID 4.
            Assert.Equal("Violation of probation", cases["B"].CaseStatistics.LastReopen.ReopenReason.CodeDescription);
        }

        [Fact]
        public void PartiesAreOrganizationsOrPersonsWithContactInfoAndRepresentation()
        {
            // P1's entity has no first name and is expected as an organization. Entity 2 is a
            // person without street, state or email, entity 3 is a representative with a bar
            // number, and entity 4 has only a first name.
            StandIns.Sql("INSERT INTO Codes VALUES (9,'FL','FL','Florida'), (11,'ATT','AT','Attorney'), (12,'HOME','H','Home');" +
                "INSERT INTO Cases (CaseID, UniformCaseNumber) VALUES (1, 'C1');" +
                "INSERT INTO Entities (EntityID, FirstName, LastName, BarNumber, StreetLines, City, StateID, AddressTypeID, PhoneNumber, Emails) VALUES " +
                "(1, NULL, 'Acme Towing LLC', NULL, '1 Main St|||Suite 2', 'Tampa', 9, 12, '555-0100', 'a@acme.test,b@acme.test'), " +
                "(2, 'Ann', 'Lee', NULL, NULL, 'Tampa', NULL, NULL, NULL, NULL), (3, 'Bo', 'Diaz', '12345', NULL, NULL, NULL, NULL, NULL, NULL), " +
                "(4, 'Cy', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);" +
                "INSERT INTO Parties (PartyID, CaseID, PartyTrackingId, EntityID, RepresentativeEntityID, RepresentationTypeID) VALUES " +
                "(1, 1, 'P1', 1, NULL, NULL), (2, 1, 'P2', 2, 3, 11), (3, 1, 'P3', 2, 4, 11);");

            var parties = Db.GetCaseParties("1").ToDictionary(x => x.PartyTrackingId);

            var organization = parties["P1"];
            Assert.Null(organization.Person);
            Assert.Equal("Acme Towing LLC", organization.Organization.Name);
            var address = organization.Organization.ContactInfo.AddressInfo.Single();
            // StreetLines is split on '|||' into separate street entries, and Emails is split on
            // commas into separate email records.
            Assert.Equal(new[] { "1 Main St", "Suite 2" }, address.Street);
            Assert.Equal("FL", address.State.LocalCode);
            Assert.Equal("HOME", address.Type.LocalCode);
            Assert.Equal("555-0100", organization.Organization.ContactInfo.TelephoneInfo.Single().PhoneNumber);
            Assert.Equal(new[] { "a@acme.test", "b@acme.test" }, organization.Organization.ContactInfo.EmailInfo.Select(x => x.EmailAddress));
            Assert.Null(organization.Representation);

            var person = parties["P2"];
            Assert.Null(person.Organization);
            Assert.Equal("Tampa", person.Person.ContactInfo.AddressInfo.Single().City);
            // A person with only a city still gets one address, with a null Street and no email
            // list.
            Assert.Null(person.Person.ContactInfo.AddressInfo.Single().Street);
            Assert.Null(person.Person.ContactInfo.EmailInfo);
            var representative = person.Representation.Single();
            Assert.Equal("Diaz", representative.Person.LastName);
            Assert.Equal("12345", representative.Person.BarNumber);
            Assert.Equal("ATT", representative.Type.LocalCode);

            // P3's representative entity has only a first name, and the test expects no
            // Representation for that party at all.
            Assert.Null(parties["P3"].Representation);
        }

        [Fact]
        public void SixPartiesOfOneCaseGoInCallsOfFive()
        {
            StandIns.Sql("INSERT INTO Cases (CaseID, UniformCaseNumber) VALUES (1, 'C6');" +
                "INSERT INTO Entities (EntityID, FirstName, LastName) VALUES (1, 'Ann', 'Lee');" +
                "INSERT INTO Parties (CaseID, PartyTrackingId, EntityID) VALUES (1,'P1',1), (1,'P2',1), (1,'P3',1), (1,'P4',1), (1,'P5',1), (1,'P6',1);");

            PushServiceWorker.DoWork();

            var received = StandIns.Received("ecase");
            // Three calls are expected: the case, then two party calls. There are no charges, so
            // no charge call is made, and Skip(1) passes over the case file.
            Assert.Equal(3, received.Length);
            Assert.Equal(new[] { 5, 1 }, received.Skip(1).Select(x => Read<List<GalroraParty>>(x).Count));
        }

        [Fact]
        public void TestModeLogsTheXmlInsteadOfSendingAndXmlPathKeepsEachDocument()
        {
            StandIns.Sql(OneCase);
            // Test set to true makes the run write each call's XML to the log as a Warning instead
            // of sending it, one warning per call: case, charges, parties.
            Settings.DoWork(("Test", "true"));
            Assert.Empty(StandIns.Received("ecase"));
            var warnings = StandIns.ServiceLog().Where(x => x.StartsWith("Warning\t")).ToList();
            Assert.Equal(3, warnings.Count);
            // The doubled backslash means the log line holds a literal backslash-n between the
            // call name and the XML, not a line break.
            Assert.StartsWith("Warning\tReceiveCase 2024-CF-000101\\n<?xml", warnings[0]);
            Assert.Contains("<LocalCaseNumber>CF101</LocalCaseNumber>", warnings[0]);

            // A unique temporary folder, so that files from other runs cannot be counted.
            var xmlPath = Path.Combine(Path.GetTempPath(), "xmlpath-" + Guid.NewGuid());
            // Five more parties make a second party call for the same case within the second.
            StandIns.Sql("UPDATE LastRun SET LastRunTime = '1900-01-01'; INSERT INTO Parties (CaseID, PartyTrackingId, EntityID) VALUES (1,'P2',1), (1,'P3',1), (1,'P4',1), (1,'P5',1), (1,'P6',1);");
            // With XMLPath set, the calls are sent as well as saved: one case, one charge and two
            // party calls make four received files.
            Settings.DoWork(("XMLPath", xmlPath));
            Assert.Equal(4, StandIns.Received("ecase").Length);
            foreach (var (method, files) in new[] { ("ReceiveCase", 1), ("ReceiveCharge", 1), ("ReceiveParties", 2) })
            {
                // Each method has its own subfolder, and the file names start with the UCN and a
                // dash.
                Assert.Equal(files, Directory.GetFiles(Path.Combine(xmlPath, method)).Count(x => Path.GetFileName(x).StartsWith("2024-CF-000101-")));
            }
            Assert.Contains("<LocalCaseNumber>CF101</LocalCaseNumber>", File.ReadAllText(Directory.GetFiles(Path.Combine(xmlPath, "ReceiveCase")).Single()));
            Directory.Delete(xmlPath, true);
        }

        [Fact]
        public void AFailingSendOrAFailureBeforeTheLastRunIsLoggedAndKeepsIt()
        {
            // Case 1 has a blank UCN and no charges or parties; case B sends its case and one
            // party.
            StandIns.Sql("INSERT INTO Cases (CaseID, UniformCaseNumber) VALUES (1, ''), (2, 'B');" +
                "INSERT INTO Entities (EntityID, FirstName, LastName) VALUES (1, 'Ann', 'Lee');" +
                "INSERT INTO Parties (CaseID, PartyTrackingId, EntityID) VALUES (2, 'P1', 1);");

            PushServiceWorker.DoWork();

            // Case B's two files carry the OB prefix, since the case has no ApplicationId; case
            // 1's case call faults and leaves no file.
            Assert.Equal(new[] { "OB-B.xml", "OB-B.xml" }, StandIns.Received("ecase").Select(Call));
            Assert.Contains(StandIns.ServiceLog(), x => x.StartsWith("Error\t\tSystem.ServiceModel.FaultException: ucn is blank"));
            // One faulted send is enough to leave the last run at the reset value.
            Assert.Equal(new DateTime(1900, 1, 1), StandIns.LastRun());

            // A failing charge or party send of a case whose own row did not change keeps it too.
            foreach (var row in new[] { "Charges (CaseID, ChargeSequenceNumber) VALUES (1, '1')", "Parties (CaseID, PartyTrackingId, EntityID) VALUES (1, 'P2', 1)" })
            {
                // Setting every case's ModifiedDate before the last run leaves the inserted charge
                // or party row as the only change, so the failing send comes from that row alone.
                StandIns.Sql("DELETE FROM Charges; DELETE FROM Parties; UPDATE Cases SET ModifiedDate = '2000-01-01'; " +
                    "UPDATE LastRun SET LastRunTime = '2001-01-01'; INSERT INTO " + row + ";");
                PushServiceWorker.DoWork();
                Assert.Equal(new DateTime(2001, 1, 1), StandIns.LastRun());
            }

            // Renaming Entities makes the run fail on a query before it can update the last run;
            // the finally block renames the table back so the following tests find it.
            StandIns.Sql("UPDATE LastRun SET LastRunTime = '1900-01-01'; RENAME TABLE Entities TO EntitiesAway;");
            try
            {
                PushServiceWorker.DoWork();
            }
            finally
            {
                StandIns.Sql("RENAME TABLE EntitiesAway TO Entities;");
            }
            Assert.Equal(new DateTime(1900, 1, 1), StandIns.LastRun());
            // The failure is logged as the last line, with exception text that names the missing
            // table.
            var failure = StandIns.ServiceLog().Last();
            Assert.StartsWith("Error\t\tSystem.Data.SqlClient.SqlException", failure);
            Assert.Contains("Benchmark.Entities", failure);
        }

        [Fact]
        public void MonoServiceRunsAPushEveryDelayAndStopsOnSigterm()
        {
            StandIns.Sql(OneCase);
            // The executable and its DLLs are copied into a fresh folder so that the Delay in the
            // copied config can be changed without touching the build output.
            var folder = Path.Combine(Path.GetTempPath(), "service-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            var output = Path.GetDirectoryName(typeof(PushServiceWorker).Assembly.Location);
            foreach (var file in Directory.GetFiles(output, "*.dll").Concat(Directory.GetFiles(output, "Benchmark.Integration.Push.GALRORA3.exe*")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            var exe = Path.Combine(folder, "Benchmark.Integration.Push.GALRORA3.exe");
            // Delay drops from 30 to 1 so that a push starts soon after the service begins.
            File.WriteAllText(exe + ".config", File.ReadAllText(exe + ".config").Replace("key=\"Delay\" value=\"30\"", "key=\"Delay\" value=\"1\""));

            // --no-daemon keeps mono-service in the foreground as this Process, and -l puts its
            // lock file in the temporary folder.
            var service = Process.Start(new ProcessStartInfo("mono-service", $"--no-daemon -l:{folder}/lock {exe}") { UseShellExecute = false });
            try
            {
                // Polls once a second, up to 60 times, for the End Process line that marks a
                // finished push.
                for (var i = 0; i < 60 && !StandIns.ServiceLog().Contains("Information\tEnd Process\t\t\t"); i++) Thread.Sleep(1000);
                Assert.Equal(3, StandIns.Received("ecase").Length);
                // Sends SIGTERM and expects the service to exit by itself within 30 seconds.
                Process.Start("kill", $"-TERM {service.Id}").WaitForExit();
                Assert.True(service.WaitForExit(30000));
            }
            finally
            {
                // Kills the service if it is still running, so a failed test does not leave it
                // behind before the folder is deleted.
                if (!service.HasExited) service.Kill();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void UnderADebuggerMainRunsOnePushInline()
        {
            StandIns.Sql(OneCase);
            var exe = Path.Combine(Path.GetDirectoryName(typeof(PushServiceWorker).Assembly.Location), "Benchmark.Integration.Push.GALRORA3.exe");

            // VirtualMachineManager.Launch starts mono under the soft debugger with the VM
            // suspended, so Resume is needed to let Main run.
            var vm = VirtualMachineManager.Launch(new ProcessStartInfo("mono", exe) { UseShellExecute = false });
            vm.Resume();

            // The process is expected to exit by itself within 60 seconds after one push, with the
            // usual three calls and End Process as the last log line.
            Assert.True(vm.Process.WaitForExit(60000));
            Assert.Equal(3, StandIns.Received("ecase").Length);
            Assert.Equal("Information\tEnd Process\t\t\t", StandIns.ServiceLog().Last());
        }
    }
}
