/*
 * Groups a contact's email, address and telephone lists. A null list is omitted, but an empty list
 * is still written as an empty element, so readers may see either form for no entries.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
    using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraContactInformation
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
        public System.Collections.Generic.List<GalroraContactEmail> EmailInfo { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
        public System.Collections.Generic.List<GalroraContactAddress> AddressInfo { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
        public System.Collections.Generic.List<GalroraContactTelephone> TelephoneInfo { get; set; }
	}

	#endregion
}
