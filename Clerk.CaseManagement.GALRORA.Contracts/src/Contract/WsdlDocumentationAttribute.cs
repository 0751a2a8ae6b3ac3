using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Clerk.CaseManagement.GALRORA.Contracts.Model;

namespace Clerk.CaseManagement.GALRORA.Contracts.Contract
{
    /// <summary>
    /// Documents a service contract or one of its operations in the exported WSDL. On the interface
    /// its text becomes the wsdl:documentation of the portType; on a method, that of the operation,
    /// followed by the parameter notes, the returns text, the result statuses and the file formats
    /// it was given, one per line.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class WsdlDocumentationAttribute : Attribute, IContractBehavior, IOperationBehavior, IWsdlExportExtension
    {
        private readonly string text;

        public WsdlDocumentationAttribute(string text)
        {
            this.text = text;
        }

        public string ASMParameter { get; set; }
        public string CaseIdentifierTypeParameter { get; set; }
        public string CaseIdentifierParameter { get; set; }
        public string ChargeSequenceParameter { get; set; }
        public string FilingIDParameter { get; set; }
        public string PageNumberParameter { get; set; }
        public string Returns { get; set; }
        public FileFormat[] FileFormatParameter { get; set; }
        public ResultStatus[] ResultStatusValues { get; set; }

        public void ExportContract(WsdlExporter exporter, WsdlContractConversionContext context)
        {
            // The portType text is read from the interface's own attribute, since Mono does not load
            // contract behaviors from the interface and calls only the operations' attributes.
            var contract = (WsdlDocumentationAttribute)GetCustomAttribute(context.Contract.ContractType, typeof(WsdlDocumentationAttribute));
            if (contract != null)
            {
                context.WsdlPortType.Documentation = contract.text;
            }
            foreach (var operation in context.Contract.Operations.Where(x => x.Behaviors.Contains(this)))
            {
                context.GetOperation(operation).Documentation = OperationText();
            }
        }

        private string OperationText()
        {
            var lines = new List<string> { text };
            void Add(string name, string value)
            {
                if (!string.IsNullOrEmpty(value)) lines.Add(name + ": " + value);
            }
            Add("asmRole", ASMParameter);
            Add("identifierType", CaseIdentifierTypeParameter);
            Add("identifier", CaseIdentifierParameter);
            Add("chargeSequence", ChargeSequenceParameter);
            Add("filingId", FilingIDParameter);
            Add("pageNumber", PageNumberParameter);
            Add("fileFormat", FileFormatParameter == null ? null : string.Join(", ", FileFormatParameter));
            Add("Returns", Returns);
            Add("Result statuses", ResultStatusValues == null ? null : string.Join(", ", ResultStatusValues));
            return string.Join(Environment.NewLine, lines);
        }

        public void ExportEndpoint(WsdlExporter exporter, WsdlEndpointConversionContext context) { }

        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime) { }
        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint) { }

        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation) { }
        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation) { }
        public void Validate(OperationDescription operationDescription) { }
    }
}
