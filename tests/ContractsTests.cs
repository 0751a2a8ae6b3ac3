/*
 * Checks the service contracts and reply models at the serialization level. The two contracts are
 * exported to WSDL, and their port types are searched for operation names and documentation text.
 * Sample GalroraCaseMaster and FlexQueryReply objects are written and read back to confirm that
 * fields, nested code records and list types come through. None of these tests touch the database
 * or the received-file folders that the other test classes reset.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Web.Services.Description;
using ServiceDescription = System.Web.Services.Description.ServiceDescription;
using System.Xml.Serialization;
using Clerk.CaseManagement.GALRORA.Contracts;
using Clerk.CaseManagement.GALRORA.Contracts.Model;
using Clerk.CaseManagement.GALRORA.Contracts.Model.Reply;
using Xunit;

namespace Backend.Tests
{
    public class ContractsTests
    {
        /// <summary>
        /// Both contracts go through one exporter, so the port types of both end up in its
        /// generated documents. ToDictionary would throw if two port types shared a name.
        /// </summary>
        [Fact]
        public void BothContractsExportWithTheirDocumentation()
        {
            var exporter = new WsdlExporter();
            exporter.ExportContract(ContractDescription.GetContract(typeof(IGalroraGetService)));
            exporter.ExportContract(ContractDescription.GetContract(typeof(IGalroraReceiveService)));
            // Read from the exported documents, not written out: writing them loads System.Web, whose
            // configuration then replaces the test's own for the rest of the run.
            var portTypes = exporter.GeneratedWsdlDocuments.Cast<ServiceDescription>().SelectMany(x => x.PortTypes.Cast<PortType>()).ToDictionary(x => x.Name);

            // Documentation text is matched by prefix or substring, so wording after the checked
            // part may change without failing the test.
            var get = portTypes["IGalroraGetService"];
            Assert.StartsWith("Service contract implemented by Clerk systems", get.Documentation);
            var getCase = get.Operations.Cast<Operation>().Single(x => x.Name == "GetCase").Documentation;
            Assert.StartsWith("Gets a case for the specified case identifier", getCase);
            Assert.Contains("identifierType: The type defining the identifier.", getCase);
            Assert.Contains("identifier: The Case Identifier of the case to return.", getCase);
            // The cref markup is expected verbatim in the exported text, not resolved to a plain
            // type name.
            Assert.Contains("Returns: A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseMasterReply\"/>", getCase);
            Assert.Contains("Result statuses: OK, CASE_IDENTIFIER_CANNOT_BE_NULL, UCN_NOT_FOUND,", getCase);
            var byType = get.Operations.Cast<Operation>().Single(x => x.Name == "GetFilingDocumentByType").Documentation;
            Assert.Contains("fileFormat: USE_NATIVE, TIFF, PDF", byType);

            // The receive contract's port type is looked up as ICCISReceiveService, so its
            // exported name differs from its interface name.
            var receive = portTypes["ICCISReceiveService"].Operations.Cast<Operation>().Select(x => x.Name).ToList();
            Assert.Contains("ReceiveCase", receive);
            Assert.Contains("ReceiveParties", receive);
            Assert.DoesNotContain("ReceiveFlexQueryResults", receive);
        }

        [Fact]
        public void CaseMasterSurvivesXmlAndDataContractSerializers()
        {
            // Covers plain strings, code records with only some fields set, a list of code
            // records, a nested statistics object and the two list types, so both serializers see
            // each kind of member.
            var master = new GalroraCaseMaster
            {
                UniformCaseNumber = "2024-CF-000123",
                CaseClassification = new GalroraCodeRecord { LocalCode = "CF", CodeDescription = "Felony" },
                StateMatrixCaseType = new GalroraCodeRecord { GalroraCode = "M1" },
                CaseFlags = new System.Collections.Generic.List<GalroraCodeRecord> { new GalroraCodeRecord { LocalCode = "SEALED" } },
                CaseStatistics = new GalroraCaseStatistics
                {
                    LastReopen = new GalroraReopen { ReopenDate = "2024-02-01", ReopenReason = new GalroraCodeRecord { LocalCode = "VOP" } }
                },
                CurrentDivisions = new DivisionList { "Division 4" },
                CurrentJudgeNames = new JudgeNameList { "Judge Ruth Moss" },
            };

            var xml = new XmlSerializer(typeof(GalroraCaseMaster));
            var text = new StringWriter();
            xml.Serialize(text, master);
            // The XML copy is read back from the writer's own text, so it checks the XmlSerializer
            // mapping on its own, apart from the DataContractSerializer below.
            var fromXml = (GalroraCaseMaster)xml.Deserialize(new StringReader(text.ToString()));

            var contract = new DataContractSerializer(typeof(GalroraCaseMaster));
            var stream = new MemoryStream();
            contract.WriteObject(stream, master);
            // Rewinding is required because WriteObject leaves the stream at its end, where
            // ReadObject would find no XML to read.
            stream.Position = 0;
            var fromContract = (GalroraCaseMaster)contract.ReadObject(stream);

            // Both copies go through the same assertions, so a member dropped by only one
            // serializer still fails the test.
            foreach (var copy in new[] { fromXml, fromContract })
            {
                Assert.Equal("2024-CF-000123", copy.UniformCaseNumber);
                Assert.Equal("Felony", copy.CaseClassification.CodeDescription);
                Assert.Equal("M1", copy.StateMatrixCaseType.GalroraCode);
                Assert.Equal("SEALED", copy.CaseFlags.Single().LocalCode);
                Assert.Equal("2024-02-01", copy.CaseStatistics.LastReopen.ReopenDate);
                Assert.Equal("VOP", copy.CaseStatistics.LastReopen.ReopenReason.LocalCode);
                // xUnit compares the DivisionList and JudgeNameList copies with the arrays element
                // by element.
                Assert.Equal(new[] { "Division 4" }, copy.CurrentDivisions);
                Assert.Equal(new[] { "Judge Ruth Moss" }, copy.CurrentJudgeNames);
            }
        }

        [Fact]
        public void FlexQueryReplyKeepsItsReceiptId()
        {
            // Only ReceiptId is read back; Status is set so the reply is written with a value in
            // it.
            var contract = new DataContractSerializer(typeof(FlexQueryReply));
            var stream = new MemoryStream();
            contract.WriteObject(stream, new FlexQueryReply { Status = ResultStatus.OK, ReceiptId = 4711 });
            stream.Position = 0;

            Assert.Equal(4711, ((FlexQueryReply)contract.ReadObject(stream)).ReceiptId);
        }
    }
}
