/*
 * Describes one telephone number with its coded type, confidential flag, start date and owning
 * agency. It is laid out like GalroraContactAddress without the postal members.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraContactTelephone
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public GalroraCodeRecord Type { get; set; }
	
		/// <summary>
		/// The phone number is free text, and no format is enforced.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string PhoneNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string Confidential { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public string EffectiveStartDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public GalroraCodeRecord OwningAgency { get; set; }
	}

	#endregion
}
