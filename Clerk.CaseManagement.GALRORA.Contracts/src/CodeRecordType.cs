/*
 * Lists the categories of code records, such as charge, bond, court event, party, sentence and
 * vehicle codes, as a data contract enum. CodeRecordReply carries GalroraCodeRecord lists that go
 * with these categories. Members serialize by name, so the spelling of each member is part of the
 * wire contract shared with every client.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts
{
    /// <summary>
    /// The DataContract Name sets the contract name to CodeRecordType, so renaming the C# enum
    /// leaves the wire name unchanged.
    /// </summary>
    [DataContract(Name = "CodeRecordType")]
    public enum CodeRecordType
    {
        /// <summary>
        /// No member has an explicit value, so the members are numbered from 0 in declaration
        /// order: AGENCY_TYPE is 0 and COURT_ROOM is 59. Code that stores or casts these integers
        /// depends on that order, while the serialized names do not.
        /// </summary>
        [EnumMember]
        AGENCY_TYPE,
        [EnumMember]
        CHARGE_STATUS,
        [EnumMember]
        CHARGE_LEVEL,
        [EnumMember]
        CHARGE_DEGREE,
        [EnumMember]
        CHARGE_GENERAL_OFFENSE,
        [EnumMember]
        CHARGE_OFFENSE_ACTIVITY,
        [EnumMember]
        CHARGE_NCIC_CODE,
        [EnumMember]
        BOND_TYPE,
        [EnumMember]
        BOOKING_LOCATION,
        [EnumMember]
        RELEASE_REASON,
        [EnumMember]
        FEE_TYPE,
        [EnumMember]
        COURT_EVENT_TYPE,
        [EnumMember]
        COURT_EVENT_STATUS,
        [EnumMember]
        CASE_CLASSIFICATION,
        [EnumMember]
        CASE_SUB_CLASSIFICATION,
        [EnumMember]
        CASE_FLAG_TYPE,
        [EnumMember]
        CASE_LOCATION,
        [EnumMember]
        CASE_STATUS,
        [EnumMember]
        WRIT_OF_ARREST_TYPE,
        [EnumMember]
        WRIT_OF_ARREST_STATUS,
        [EnumMember]
        OFFENSE_LOCATION,
        [EnumMember]
        ISSUING_AGENCY,
        [EnumMember]
        PLEA,
        [EnumMember]
        CHARGE_DISPOSITION,
        [EnumMember]
        DL_TYPE,
        [EnumMember]
        DL_STATE,
        [EnumMember]
        CITATION_DISPOSITION,
        [EnumMember]
        VEHICLE_TYPE,
        [EnumMember]
        VEHICLE_STATE,
        [EnumMember]
        ADDRESS_CONTACT_TYPE,
        [EnumMember]
        STATE,
        [EnumMember]
        COUNTRY,
        [EnumMember]
        TELEPHONE_CONTACT_TYPE,
        [EnumMember]
        COURT_ACTION_TAKEN,
        [EnumMember]
        TYPE_OF_TRIAL,
        [EnumMember]
        GENDER,
        [EnumMember]
        RACE,
        [EnumMember]
        HAIR_COLOR,
        [EnumMember]
        EYE_COLOR,
        [EnumMember]
        FILING_CODE,
        [EnumMember]
        FILING_FLAGS,
        [EnumMember]
        NOTE_TYPE,
        [EnumMember]
        NOTE_FLAG_TYPE,
        [EnumMember]
        PARCEL_DISPOSITION_TYPE,
        [EnumMember]
        PARTY_TYPE,
        [EnumMember]
        PARTY_FLAG_TYPE,
        [EnumMember]
        PARTY_STATUS,
        [EnumMember]
        PARTY_REPRESENTATION_TYPE,
        [EnumMember]
        PROSECUTOR_FINAL_ACTION_TYPE,
        [EnumMember]
        REOPEN_REASON,
        [EnumMember]
        SENTENCE_STATUS,
        [EnumMember]
        CONFINEMENT_TYPE,
        [EnumMember]
        PROBATION_TYPE,
        [EnumMember]
        DL_ACTION,
        [EnumMember]
        SENTENCE_PROVISIONS,
        [EnumMember]
        SPECIAL_SENTENCE_PROVISIONS,
        [EnumMember]
        JUDGE,
        [EnumMember]
        DIVISION,
        [EnumMember]
        COURT_OFFICER,
        /// <summary>
        /// A category added after COURT_ROOM leaves every existing integer value unchanged, while
        /// inserting one earlier shifts all later values up by one.
        /// </summary>
        [EnumMember]
        COURT_ROOM
    }
}
