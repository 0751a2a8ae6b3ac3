/*
 * Describes one case party: tracking id, coded type, flags, OBTS id and status. It also holds a
 * person member, an organization member and its representation list.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraParty 
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string PartyTrackingId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public GalroraCodeRecord Type { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public System.Collections.Generic.List<GalroraCodeRecord> PartyFlags { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public string ObtsId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public GalroraCodeRecord Status { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public string StatusDate { get; set; }
	
		/// <summary>
		/// Person and Organization are independent members, and the contract does not require
		/// exactly one. A party may therefore arrive with both, one or neither.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public GalroraEntityPerson Person { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public GalroraEntityOrganization Organization { get; set; }
	
		/// <summary>
		/// Representation entries serialize as nested GalroraPartyRepresentation elements in list
		/// order.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public System.Collections.Generic.List<GalroraPartyRepresentation> Representation { get; set; }
	}

	#endregion
}
