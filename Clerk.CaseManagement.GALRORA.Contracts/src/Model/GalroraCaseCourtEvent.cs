/*
 * Defines the serialized shape of a court event with fifteen members written in Order 1 to 15,
 * each left out of the output while it is null.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
    using System.Runtime.Serialization;

	#region CheckClassInitialization

	/// <summary>
	/// One scheduled court event.
	/// </summary>
	[DataContract()]
	public class GalroraCaseCourtEvent 
	{
		/// <summary>
		/// Every member uses EmitDefaultValue false, so a null value writes no element, and a
		/// missing element reads back as null. A reader cannot tell an unset value from one that
		/// was never sent.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string CaseEventTrackingID { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string EventTrackingID { get; set; }
	
		/// <summary>
		/// The value is held as a string, so the serializer neither parses nor checks a date
		/// format. Inside this class the simple name DateTime binds to this property, so the
		/// framework type must be written as System.DateTime.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string DateTime { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public GalroraCodeRecord Type { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public string PresidingOfficerPinId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public string PresidingOfficerSPN { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public string PresidingOfficerName { get; set; }
		
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public GalroraCodeRecord Status { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public string ProsecutorName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 10)]
		public string DefenseAttorneyName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 11)]
		public GalroraContactAddress Location { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 12)]
		public string InterpreterNeeded { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 13)]
		public string CaseEventRequirements { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 14)]
		public string CaseEventComment { get; set; }

		/// <summary>
		/// Division is plain text here, unlike the dated GalroraDivisionAssignment.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 15)]
		public string Division { get; set; }
	}	

	#endregion
}
