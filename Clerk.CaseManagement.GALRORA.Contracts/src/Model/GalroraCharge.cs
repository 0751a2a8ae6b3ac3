/*
 * Describes one charge as a data contract, serialized in Order 1 to 17 with null members omitted.
 * Identifying numbers and dates are text, coded values are GalroraCodeRecord, and the phases and
 * disposition are nested objects.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraCharge
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string ChargeSequenceNumber { get; set; }
	
		/// <summary>
		/// This has the same member name as GalroraCitation.CitationNumber, but the two contracts
		/// hold no reference to each other. Any pairing of a charge with its citation is made by
		/// comparing the strings.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string CitationNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string OffenseDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public GalroraCodeRecord OffenseLocation { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public string InitiatingActionDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public GalroraCodeRecord IssuingAgency { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public string IssuingOfficer { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public string ArrestCaseNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public string ObtsNumber { get; set; }
	
		/// <summary>
		/// The three phase members share the GalroraBasePhase members and differ only in the type
		/// emitted.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 10)]
		public GalroraInitialPhase InitialPhase { get; set; }
	
		/// <summary>
		/// GalroraInitialPhase and GalroraCourtPhase both derive from GalroraBasePhase. The court
		/// phase writes five extra members after the base members, so its element differs from the
		/// initial phase in more than the type name.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 11)]
		public GalroraProsecutorPhase ProsecutorPhase { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 12)]
		public GalroraCourtPhase CourtPhase { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 13)]
		public GalroraCodeRecord Plea { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 14)]
		public string PleaDate { get; set; }

		/// <summary>
		/// A null ChargeDisposition is omitted whole. A present one whose members are all null
		/// still writes an empty element, because only the outer null counts as a default.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 15)]
		public GalroraChargeDisposition ChargeDisposition { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 16)]
		public string DSixDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 17)]
		public GalroraCodeRecord TrafficDisposition { get; set; }
	}

	#endregion
}
