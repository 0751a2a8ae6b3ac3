/*
 * Describes an organization party by name, PinId and SPN, with nested contact information. Unlike
 * GalroraEntityPerson, it has no owning agency or aliases.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraEntityOrganization
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string Name { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string PinId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string SPN { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public GalroraContactInformation ContactInfo { get; set; }
	}

	#endregion
}
