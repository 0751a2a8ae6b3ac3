/*
 * Describes one filed entry, serialized in Order 1 to 10 with null members omitted. It carries
 * ids, sequence numbers, dates, a filing code, flag codes, page count and a DocumentIdList.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
    using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraFiling
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string FilingId { get; set; }
	
		/// <summary>
		/// ViewSequenceNumber and FileSequenceNumber are separate strings. Ordered as text, either
		/// one puts "10" before "9".
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string ViewSequenceNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string FileSequenceNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public string FileDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public GalroraCodeRecord FilingCode { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public string Comments { get; set; }
	
		/// <summary>
		/// A null FilingFlags list is omitted, while an empty one is written as an empty element.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public System.Collections.Generic.List<GalroraCodeRecord> FilingFlags { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public string SystemEntryDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public string PageCount { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 10)]
		public DocumentIdList DocumentIds { get; set; }
	}

	#endregion
}
