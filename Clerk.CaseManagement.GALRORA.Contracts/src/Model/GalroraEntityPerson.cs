/*
 * Describes one person as a data contract written in Order 1 to 33. It covers name parts and full
 * name, physical description, identity numbers, birth and death details, contact information,
 * aliases, mugshots and owning agency. Coded traits use GalroraCodeRecord, everything else is
 * text, and null members are omitted.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraEntityPerson
	{

		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string FirstName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string MiddleName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string LastName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public string Suffix { get; set; }
	
		/// <summary>
		/// FullName is stored beside the name parts and is not built from them. The two can
		/// disagree unless the producer keeps them in step.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public string FullName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public GalroraCodeRecord Gender { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public GalroraCodeRecord Race { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public string Complexion { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public GalroraCodeRecord HairColor { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 10)]
		public GalroraCodeRecord EyeColor { get; set; }
	
		/// <summary>
		/// Height and Weight are text, so units and format are whatever the producer sends. No
		/// conversion happens here.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 11)]
		public string Height { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 12)]
		public string Weight { get; set; }
		
		/// <summary>
		/// Ssn, DLNumber and the ID members are plain strings. EmitDefaultValue false drops them
		/// only when null, so an empty string is still written as an empty element.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 13)]
		public string Ssn { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 14)]
		public string DLNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 15)]
		public GalroraCodeRecord DLState { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 16)]
		public string PinId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 17)]
		public string PrimaryPartyPin { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 18)]
		public string SPN { get; set; }
	
		/// <summary>
		/// DateOfBirth and DateOfDeath are unparsed text. A null DateOfDeath is simply an absent
		/// element.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 19)]
		public string DateOfBirth { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 20)]
		public string PlaceOfBirthCity { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 21)]
		public GalroraCodeRecord PlaceOfBirthState { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 22)]
		public string DateOfDeath { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 23)]
		public string FbiId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 24)]
		public string NationalId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 25)]
		public string StateId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 26)]
		public string LocalID { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 27)]
		public string FdocId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 28)]
		public string BarNumber { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 29)]
		public string FdleId { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 30)]
		public GalroraContactInformation ContactInfo { get; set; }
	
		/// <summary>
		/// Aliases holds full GalroraEntityPerson objects, so each alias can itself have aliases
		/// and mugshots. Listing a person in its own Aliases forms a cycle, which
		/// DataContractSerializer rejects unless reference preservation is turned on.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 31)]
        public System.Collections.Generic.List<GalroraEntityPerson> Aliases { get; set; }

		/// <summary>
		/// GalroraMugshot items serialize inline with the person.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 32)]
        public System.Collections.Generic.List<GalroraMugshot> Mugshots { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 33)]
		public GalroraCodeRecord OwningAgency { get; set; }
	}

	#endregion
}
