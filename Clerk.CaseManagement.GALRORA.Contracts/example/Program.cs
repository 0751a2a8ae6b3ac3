using System;
using System.IO;
using System.ServiceModel.Description;
using Clerk.CaseManagement.GALRORA.Contracts;

namespace WsdlExport
{
    /// <summary>
    /// Example: exports the WSDL of IGalroraGetService and IGalroraReceiveService, with their
    /// WsdlDocumentation texts, to standard output, or to the file named by the first argument.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var exporter = new WsdlExporter();
            exporter.ExportContract(ContractDescription.GetContract(typeof(IGalroraGetService)));
            exporter.ExportContract(ContractDescription.GetContract(typeof(IGalroraReceiveService)));

            using (var output = args.Length > 0 ? new StreamWriter(args[0]) : new StreamWriter(Console.OpenStandardOutput()))
            {
                foreach (System.Web.Services.Description.ServiceDescription wsdl in exporter.GeneratedWsdlDocuments)
                {
                    wsdl.Write(output);
                    output.WriteLine();
                }
            }
        }
    }
}
