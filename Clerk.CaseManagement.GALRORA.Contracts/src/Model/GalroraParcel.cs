/*
 * Describes a parcel by id, file date, coded disposition and disposition date, with a judge name
 * as its first member. All dates are unparsed text, and null members are omitted.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraParcel
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string JudgeName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string ParcelId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string FileDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public string DispositionDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public GalroraCodeRecord Disposition { get; set; }
	}

	#endregion
}
