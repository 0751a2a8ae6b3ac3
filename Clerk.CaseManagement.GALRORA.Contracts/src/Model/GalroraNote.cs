namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
    using System.Runtime.Serialization;

	#region CheckClassInitialization

	/// <summary>
	/// Case note. The members look like GalroraFiling but have a single DocumentId string and an
	/// owning agency.
	/// </summary>
	[DataContract()]
	public class GalroraNote
	{
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string NoteId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string SequenceNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public string FileDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public GalroraCodeRecord NoteCode { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string Comments { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public System.Collections.Generic.List<GalroraCodeRecord> NoteFlags { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public string SystemEntryDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public string PageCount { get; set; }
	
		/// <summary>
		/// A single document reference, where GalroraFiling uses a list type.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public string DocumentId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 10)]
		public GalroraCodeRecord OwningAgency { get; set; }
	}

	#endregion
}
