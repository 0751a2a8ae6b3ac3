namespace Benchmark.Integration.Push.GALRORA3.ECaseService {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class transmitData {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="transmitData", Namespace="https://eservice.ixmefen.com", Order=0)]
        public Benchmark.Integration.Push.GALRORA3.ECaseService.transmitDataBody Body;
        
        public transmitData() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "")]
    public class transmitDataBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ucn;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public Benchmark.Integration.Push.GALRORA3.ECaseService.applicationID applicationID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string xml;
        
        public transmitDataBody() {
        }
        
        public transmitDataBody(string ucn, Benchmark.Integration.Push.GALRORA3.ECaseService.applicationID applicationID, string xml) {
            this.ucn = ucn;
            this.applicationID = applicationID;
            this.xml = xml;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class transmitDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="transmitDataResponse", Namespace="https://eservice.ixmefen.com", Order=0)]
        public Benchmark.Integration.Push.GALRORA3.ECaseService.transmitDataResponseBody Body;
        
        public transmitDataResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "")]
    public class transmitDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string key;
        
        public transmitDataResponseBody() {
        }
    }
}

namespace Benchmark.Integration.Push.GALRORA3.ECaseService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ECaseServiceClient : System.ServiceModel.ClientBase<Benchmark.Integration.Push.GALRORA3.ECaseService.ECaseService>, Benchmark.Integration.Push.GALRORA3.ECaseService.ECaseService {
        
        public ECaseServiceClient() {
        }
        
        public ECaseServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ECaseServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ECaseServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ECaseServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Benchmark.Integration.Push.GALRORA3.ECaseService.transmitDataResponse Benchmark.Integration.Push.GALRORA3.ECaseService.ECaseService.transmitData(Benchmark.Integration.Push.GALRORA3.ECaseService.transmitData request) {
            return base.Channel.transmitData(request);
        }
        
        public string transmitData(string ucn, Benchmark.Integration.Push.GALRORA3.ECaseService.applicationID applicationID, string xml) {
            Benchmark.Integration.Push.GALRORA3.ECaseService.transmitData inValue = new Benchmark.Integration.Push.GALRORA3.ECaseService.transmitData();
            inValue.Body = new Benchmark.Integration.Push.GALRORA3.ECaseService.transmitDataBody();
            inValue.Body.ucn = ucn;
            inValue.Body.applicationID = applicationID;
            inValue.Body.xml = xml;
            Benchmark.Integration.Push.GALRORA3.ECaseService.transmitDataResponse retVal = ((Benchmark.Integration.Push.GALRORA3.ECaseService.ECaseService)(this)).transmitData(inValue);
            return retVal.Body.key;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Benchmark.Integration.Push.GALRORA3.ECaseService.transmitDataResponse> Benchmark.Integration.Push.GALRORA3.ECaseService.ECaseService.transmitDataAsync(Benchmark.Integration.Push.GALRORA3.ECaseService.transmitData request) {
            return base.Channel.transmitDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<Benchmark.Integration.Push.GALRORA3.ECaseService.transmitDataResponse> transmitDataAsync(string ucn, Benchmark.Integration.Push.GALRORA3.ECaseService.applicationID applicationID, string xml) {
            Benchmark.Integration.Push.GALRORA3.ECaseService.transmitData inValue = new Benchmark.Integration.Push.GALRORA3.ECaseService.transmitData();
            inValue.Body = new Benchmark.Integration.Push.GALRORA3.ECaseService.transmitDataBody();
            inValue.Body.ucn = ucn;
            inValue.Body.applicationID = applicationID;
            inValue.Body.xml = xml;
            return ((Benchmark.Integration.Push.GALRORA3.ECaseService.ECaseService)(this)).transmitDataAsync(inValue);
        }
    }
}
