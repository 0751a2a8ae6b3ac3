namespace CaseManagementSvc {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Client of the courts update service (allCourtsUpdate), holding what PushCases uses.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://courts.example/update", ConfigurationName="CaseManagementSvc.PortType")]
    public interface PortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="allCourtsUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CaseManagementSvc.allCourtsUpdateResponse allCourtsUpdate(CaseManagementSvc.allCourtsUpdateRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public class Update {
        
        [System.Xml.Serialization.XmlElementAttribute("CaseUpdates")]
        public CaseManagementSvc.CourtsInfoType[] CaseUpdates { get; set; }
        
        public CaseManagementSvc.ExecutionModeCategory ExecutionMode { get; set; }
        
        public string RequestId { get; set; }
        
        public System.DateTime RequestTimestamp { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestTimestampSpecified { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public class CourtsInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute("ActivityKeys")]
        public string[] ActivityKeys { get; set; }
        
        public string CaseId { get; set; }
        
        public bool IsNew { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Parts")]
        public CaseManagementSvc.GALRORACaseParts[] Parts { get; set; }
        
        public CaseManagementSvc.UpdateActionReasonType Reason { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public class GALRORACaseParts {
        
        public bool All { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public enum UpdateActionReasonType {
        Add,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public enum ExecutionModeCategory {
        ProductionImmediate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public class CourtsResult {
        
        [System.Xml.Serialization.XmlElementAttribute("CourtsUpdatesAndResults")]
        public CaseManagementSvc.CourtsUpdateResult[] CourtsUpdatesAndResults { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public class CourtsUpdateResult {
        
        public CaseManagementSvc.CourtsError Error { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public class CourtsError {
        
        public string Message { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://courts.example/update")]
    public class UpdateResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class allCourtsUpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CaseManagementSvc.Update Update;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class allCourtsUpdateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CaseManagementSvc.CourtsResult CourtsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public CaseManagementSvc.UpdateResponse UpdateResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PortTypeClient : System.ServiceModel.ClientBase<CaseManagementSvc.PortType>, CaseManagementSvc.PortType {
        
        public PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CaseManagementSvc.allCourtsUpdateResponse CaseManagementSvc.PortType.allCourtsUpdate(CaseManagementSvc.allCourtsUpdateRequest request) {
            return base.Channel.allCourtsUpdate(request);
        }
        
        public void allCourtsUpdate(CaseManagementSvc.Update Update, out CaseManagementSvc.CourtsResult CourtsResult, out CaseManagementSvc.UpdateResponse UpdateResponse) {
            CaseManagementSvc.allCourtsUpdateRequest inValue = new CaseManagementSvc.allCourtsUpdateRequest();
            inValue.Update = Update;
            CaseManagementSvc.allCourtsUpdateResponse retVal = ((CaseManagementSvc.PortType)(this)).allCourtsUpdate(inValue);
            CourtsResult = retVal.CourtsResult;
            UpdateResponse = retVal.UpdateResponse;
        }
    }
}
