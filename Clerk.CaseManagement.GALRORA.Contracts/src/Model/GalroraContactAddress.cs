/*
 * Describes one address: its coded type, street, city, coded state and country, postal code,
 * confidential flag, start date and owning agency, in that order with null members omitted.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraContactAddress
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public GalroraCodeRecord Type { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public StreetLines Street { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string City { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public GalroraCodeRecord State { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public GalroraCodeRecord Country { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public string PostalCode { get; set; }
	
		/// <summary>
		/// Confidential is only carried as text. Nothing in this contract hides the address when
		/// the flag is set, so any filtering rests on code that reads the flag.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public string Confidential { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public string EffectiveStartDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public GalroraCodeRecord OwningAgency { get; set; }
	}

	#endregion
}
