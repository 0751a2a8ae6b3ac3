/*
 * Describes a traffic citation as a data contract covering the driver licence, offense
 * measurements, injury and DUI indicators, disposition and vehicle details. All members are text
 * except the GalroraCodeRecord values. Members are written by ascending Order, and any null member
 * is left out.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraCitation
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string CitationNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string DLNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public GalroraCodeRecord DLType { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public GalroraCodeRecord DLState { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public string DLExpirationDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public string CommercialDriverLicense { get; set; }
	
		/// <summary>
		/// Speeds, blood alcohol content and damage amount are strings, so no numeric parsing
		/// happens here. Comparing RecordedSpeed with LegalSpeed needs a parse first: as text, "65"
		/// sorts after "55", but "100" also sorts before "55".
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public string RecordedSpeed { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public string LegalSpeed { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public string BloodAlcoholContent { get; set; }
	
		/// <summary>
		/// Indicator members are plain strings with no fixed set of values in the contract. Only
		/// null is dropped, so an empty string still produces an element.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 10)]
		public string TrafficAccidentIndicator { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 11)]
		public string PropertyDamageAmount { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 12)]
		public string PropertyDamageIndicator { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 13)]
		public string Injury { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 14)]
		public string SeriousInjury { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 15)]
		public string FatalInjury { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 16)]
		public string DuiRefuseBalTestIndicator { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 17)]
		public string DuiLicenseSurrendered { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 18)]
		public string HazardousMaterialIndicator { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 18)]
		public string DistanceInFeet { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 20)]
		public GalroraCodeRecord Disposition { get; set; }
	
		/// <summary>
		/// Vehicle members sit flat on the citation. One citation therefore carries at most one
		/// vehicle identification and one trailer identification.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 21)]
		public string VehicleIdentification { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 22)]
		public string VehicleIdentificationExpirationDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 23)]
		public GalroraCodeRecord VehicleIdentificationType { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 24)]
		public string TrailerIdentification { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 25)]
		public GalroraCodeRecord VehicleState { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 26)]
		public string VehicleYear { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 27)]
		public string VehicleMake { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 28)]
		public string VehicleStyle { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 29)]
		public string VehicleColor { get; set; }
	}

	#endregion
}
