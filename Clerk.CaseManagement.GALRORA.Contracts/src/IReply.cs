/*
 * Defines the common reply shape, a status code plus message text, and the data-contract enums
 * exchanged by the service. The DataContract Name on each enum fixes its wire name independently
 * of the C# type name.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts
{
    public interface IReply
    {
        /// <summary>
        /// An unset Status holds 0, which is PROCESSING rather than OK, so a reply must set it
        /// explicitly to report success.
        /// </summary>
        ResultStatus Status { get; set; }
        string Message { get; set; }
    }

	[DataContractAttribute(
			Name = "VorQuestions"
		 )]
	public enum VorQuestions
	{
		[EnumMember]
		NONE = 0,
		[EnumMember]
		ASK_NAME = 1,
		[EnumMember]
		ASK_PHONE = 2,
		[EnumMember]
		ASK_EMAIL = 4
	}

	[DataContractAttribute(
			Name = "Status"
		 )]
	public enum ResultStatus
	{
		[EnumMember]
		PROCESSING = 0,
		[EnumMember]
		OK = 1,
		[EnumMember]
		CASE_IDENTIFIER_CANNOT_BE_NULL = 2,
		[EnumMember]
		UCN_NOT_FOUND = 3,
		[EnumMember]
		CASE_IS_VOIDED = 4,
		[EnumMember]
		UNSPECIFIED_ERROR = 5,
		[EnumMember]
		SYSTEM_IS_UNDER_MAINTENANCE = 6,
		[EnumMember]
		AUTHORIZATION_FAILED = 7,
		[EnumMember]
		ITEM_IS_VOIDED = 8,
		[EnumMember]
		SEQUENCE_NOT_FOUND = 9,
		[EnumMember]
		NOT_IMPLEMENTED = 10,
		[EnumMember]
		PARTY_TRACKING_ID_NOT_FOUND = 11,
		[EnumMember]
		FILING_ID_NOT_FOUND = 12,
		[EnumMember]
		REPRESENTATION_IDENTIFIER_CANNOT_BE_NULL = 13,
		[EnumMember]
		MUGSHOT_ID_NOT_FOUND = 14
	}

	[DataContractAttribute(
			Name = "PartyRepresentationOptionType"
		 )]
	public enum PartyRepresentationOptionType
	{
		[EnumMember]
		NONE = 0,
		[EnumMember]
		ALL = 1,
		[EnumMember]
		ALL_WITHOUT_CONTACT_INFO = 2,
		[EnumMember]
		ACTIVE_ONLY = 3,
		[EnumMember]
		ACTIVE_ONLY_WITHOUT_CONTACT_INFO = 4
	}
		
	[DataContractAttribute(
			Name = "MaxScheduleType"
		 )]
	public enum MaxScheduleType
	{
		/// <summary>
		/// NONE is 2, not 0, so a default or unset MaxScheduleType value means CASE.
		/// </summary>
		[EnumMember]
		CASE = 0,
		[EnumMember]
		DEFENDANT = 1,
		[EnumMember]
		NONE = 2
	}

	[DataContractAttribute(
			Name = "SearchResultStatus"
		 )]
	public enum SearchResultStatus
	{
		[EnumMember]
		PROCESSING = 0,
		[EnumMember]
		OK = 1,
		[EnumMember]
		UNSPECIFIED_ERROR = 2,
		[EnumMember]
		EXCEEDS_MAX_RESULT_LIMIT = 3,
        /// <summary>
        /// The casing of these two member names differs from the others, but names are what is
        /// serialized, so they must stay exactly as they are.
        /// </summary>
        [EnumMember]
        ValidationFailure = 4,
        [EnumMember]
        NotImplemented = 5
    }

	[DataContractAttribute(
			Name = "RepresentationIdentifierType"
		 )]
	public enum RepresentationIdentifierType
	{
		[EnumMember]
		TrackingID = 0,
		[EnumMember]
		BarNumber = 1

	}
}
