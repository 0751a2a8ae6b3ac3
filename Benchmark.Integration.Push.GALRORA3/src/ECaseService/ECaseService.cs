using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Benchmark.Integration.Push.GALRORA3.ECaseService
{
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[ServiceContractAttribute(Namespace = "https://eservice.ixmefen.com", ConfigurationName = "ECaseService.ECaseService")]
	
	public interface ECaseService
	{
		[OperationContractAttribute(Action = "", ReplyAction = "*")]
		transmitDataResponse transmitData(transmitData request);
		
		[OperationContractAttribute(Action = "", ReplyAction = "*")]
		Task<transmitDataResponse> transmitDataAsync(transmitData request);
	}
	[GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name = "applicationID", Namespace = "https://eservice.ixmefen.com")]
	public enum applicationID : int {
		[EnumMemberAttribute()]
		OB = 0,
		
		[EnumMemberAttribute()]
		CV = 1,
		
		[EnumMemberAttribute()]
		TR = 2,
		
		[EnumMemberAttribute()]
		PR = 3,
	}
}
