/*
 * Defines the data contracts that System.Runtime.Serialization uses to exchange case, charge,
 * sentence, search-criteria and reply data as XML. Most fields are either a GalroraCodeRecord for
 * a coded value or a plain string, including fields named for dates, times, counts and amounts, so
 * no parsing or range checks happen here. Search-criteria types carry filters and include-flags
 * inward. Reply types pair a status with an optional message and a result. Wire order follows each
 * DataMember Order, with base-class members first, and the string collection types fix the element
 * name of every item under one shared namespace.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model {
    /// <summary>
    /// The coded charge fields shared by the initial, prosecutor and court phases. Its Orders stay
    /// below 9, where the derived phases start.
    /// </summary>
    [DataContract]
    public class GalroraBasePhase {
        /// <summary>
        /// Each coded field holds a whole GalroraCodeRecord. With EmitDefaultValue false, a null
        /// record writes no element at all, and reading it back gives null again. So an unset code
        /// and one the sender never supplied look the same to the reader.
        /// </summary>
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public GalroraCodeRecord ChargeDegree { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public GalroraCodeRecord ChargeGeneralOffense { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public GalroraCodeRecord ChargeLevel { get; set; }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public GalroraCodeRecord ChargeNcicCode { get; set; }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public GalroraCodeRecord ChargeOffenseActivity { get; set; }
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public GalroraCodeRecord ChargeStatus { get; set; }
    }
    /// <summary>
    /// The type declares no data members, so it serializes as an empty element; this holds for
    /// every member-less contract in this namespace. On read, child elements the contract does not
    /// declare are not mapped to any property.
    /// </summary>
    [DataContract]
    public class GalroraBond { }
    [DataContract]
    public class GalroraBooking { }
    [DataContract]
    public class GalroraCaseAssessment { }
    [DataContract]
    public class GalroraCaseCauseOfAction { }
    [DataContract]
    public class GalroraCaseResultItem { }
    /// <summary>
    /// Carries only the most recent reopen, not a history. If LastReopen is null, the whole
    /// statistics element is written empty.
    /// </summary>
    [DataContract]
    public class GalroraCaseStatistics {
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public GalroraReopen LastReopen { get; set; }
    }
    [DataContract]
    public class GalroraCaseWritOfArrest { }
    [DataContract]
    public class GalroraContactEmail {
        /// <summary>
        /// The address is a plain string with no format check. An empty string is not the default
        /// value of a string (null is), so an empty address is still written as an empty element.
        /// </summary>
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public string EmailAddress { get; set; }
    }
    [DataContract]
    public class GalroraCourtEvent { }
    [DataContract]
    public class GalroraMugshot { }
    [DataContract]
    public class FlexQueryResults { }
    /// <summary>
    /// Nothing here makes Person and Organization exclusive: either, both or neither may be set,
    /// and each null one is simply omitted.
    /// </summary>
    [DataContract]
    public class GalroraPartyRepresentation {
        /// <summary>
        /// TrackingId is typed as a string, so any identifier text passes through unchanged and is
        /// not checked for uniqueness across representations.
        /// </summary>
        [DataMember(Order = 1, EmitDefaultValue=false)]
        public string TrackingId { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public GalroraCodeRecord Type { get; set; }
        /// <summary>
        /// The start and end dates are free text. Nothing checks their format, or that the end date
        /// falls after the start; a null end date is just left out of the XML.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public string EffectiveStartDate { get; set; }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public string EffectiveEndDate { get; set; }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public string AppointingJudgeName { get; set; }
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public GalroraEntityPerson Person { get; set; }
        [DataMember(Order = 7, EmitDefaultValue = false)]
        public GalroraEntityOrganization Organization { get; set; }
    }
    [DataContract]
    public class GalroraPayment {
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public string ReceiptNumber { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Date { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public string Amount { get; set; }
    }
    [DataContract]
    public class GalroraProsecutorPhase : GalroraBasePhase {
        /// <summary>
        /// Base-class members are written before derived ones whatever their Order, so these fields
        /// always follow every GalroraBasePhase field on the wire. The numbering starts at 9, which
        /// keeps the derived fields ordered after the base fields when read as one list.
        /// </summary>
        [DataMember(Order = 9, EmitDefaultValue = false)]
        public string ProsecutorFilingDate { get; set; }
        /// <summary>
        /// Unlike the GalroraCodeRecord fields, ChargeCount is a plain string, so a value such as
        /// "3" is passed through as text and never checked to be numeric.
        /// </summary>
        [DataMember(Order = 10, EmitDefaultValue = false)]
        public string ChargeCount { get; set; }
        [DataMember(Order = 11, EmitDefaultValue = false)]
        public GalroraCodeRecord ProsecutorFinalAction { get; set; }
        [DataMember(Order = 12, EmitDefaultValue = false)]
        public string ProsecutorFinalActionDate { get; set; }
    }
    /// <summary>
    /// A reopen has a date, a coded reason and a close date. Any of the three may be null, and then
    /// it is left out, so a reopen still open is sent without ReopenCloseDate.
    /// </summary>
    [DataContract]
    public class GalroraReopen {
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public string ReopenDate { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public GalroraCodeRecord ReopenReason { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public string ReopenCloseDate { get; set; }
    }

    /// <summary>
    /// Sentence terms are spread over parallel groups of fields: confinement, probation, community
    /// control, driver licence action, drug trafficking, interlock and impoundment. Each term field
    /// is a string, so lengths, flags and amounts arrive as the sender wrote them. Orders 1 to 47
    /// run without gaps, so wire order matches the declaration order.
    /// </summary>
    [DataContract]
    public class GalroraSentence {
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public GalroraCodeRecord Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string DateImposed { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public string EffectiveDate { get; set; }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public string JudgeAtSentencing { get; set; }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public string Division { get; set; }
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public string JurisdictionRetainedLength { get; set; }
        [DataMember(Order = 7, EmitDefaultValue = false)]
        public string ConfinementTermMinimum { get; set; }
        [DataMember(Order = 8, EmitDefaultValue = false)]
        public string ConfinementTermMaximum { get; set; }
        /// <summary>
        /// The Life and Death term fields are strings, not bool. An empty string is still written,
        /// while null is omitted, so the reader sees three different states.
        /// </summary>
        [DataMember(Order = 9, EmitDefaultValue = false)]
        public string ConfinementTermLife { get; set; }
        [DataMember(Order = 10, EmitDefaultValue = false)]
        public string ConfinementTermDeath { get; set; }
        [DataMember(Order = 11, EmitDefaultValue = false)]
        public string ConfinementTermNineteen { get; set; }
        [DataMember(Order = 12, EmitDefaultValue = false)]
        public string ConfinementTermTwentyOne { get; set; }
        [DataMember(Order = 13, EmitDefaultValue = false)]
        public GalroraCodeRecord ConfinementType { get; set; }
        [DataMember(Order = 14, EmitDefaultValue = false)]
        public string CreditForTimeServed { get; set; }
        [DataMember(Order = 15, EmitDefaultValue = false)]
        public string ConfinementLengthSuspended { get; set; }
        [DataMember(Order = 16, EmitDefaultValue = false)]
        public string ProbationTermMinimum { get; set; }
        [DataMember(Order = 17, EmitDefaultValue = false)]
        public string ProbationTermMaximum { get; set; }
        [DataMember(Order = 18, EmitDefaultValue = false)]
        public string ProbationTermLife { get; set; }
        [DataMember(Order = 19, EmitDefaultValue = false)]
        public string ProbationTermNineteen { get; set; }
        [DataMember(Order = 20, EmitDefaultValue = false)]
        public string ProbationTermTwentyOne { get; set; }
        [DataMember(Order = 21, EmitDefaultValue = false)]
        public GalroraCodeRecord ProbationType { get; set; }
        [DataMember(Order = 22, EmitDefaultValue = false)]
        public string CommunityControlTermMinimum { get; set; }
        [DataMember(Order = 23, EmitDefaultValue = false)]
        public string CommunityControlTermMaximum { get; set; }
        [DataMember(Order = 24, EmitDefaultValue = false)]
        public string CommunityControlTermLife { get; set; }
        [DataMember(Order = 25, EmitDefaultValue = false)]
        public string CommunityControlTermNineteen { get; set; }
        [DataMember(Order = 26, EmitDefaultValue = false)]
        public string CommunityControlTermTwentyOne { get; set; }
        [DataMember(Order = 27, EmitDefaultValue = false)]
        public GalroraCodeRecord CommunityControlType { get; set; }
        [DataMember(Order = 28, EmitDefaultValue = false)]
        public GalroraCodeRecord DLAction { get; set; }
        [DataMember(Order = 29, EmitDefaultValue = false)]
        public string DLTermMinimum { get; set; }
        [DataMember(Order = 30, EmitDefaultValue = false)]
        public string DLTermMaximum { get; set; }
        [DataMember(Order = 31, EmitDefaultValue = false)]
        public string DLTermLife { get; set; }
        [DataMember(Order = 32, EmitDefaultValue = false)]
        public string DLTermNineteen { get; set; }
        [DataMember(Order = 33, EmitDefaultValue = false)]
        public string DLTermTwentyOne { get; set; }
        /// <summary>
        /// The fine, court cost and restitution amounts are strings, so the serializer keeps their
        /// text exactly and performs no arithmetic or currency handling.
        /// </summary>
        [DataMember(Order = 34, EmitDefaultValue = false)]
        public string FineAmount { get; set; }
        [DataMember(Order = 35, EmitDefaultValue = false)]
        public string CourtCostAmount { get; set; }
        [DataMember(Order = 36, EmitDefaultValue = false)]
        public string RestitutionAmount { get; set; }
        /// <summary>
        /// EmitDefaultValue false only drops a null list. An empty list is still written as an
        /// empty element and reads back as an empty list, not null.
        /// </summary>
        [DataMember(Order = 37, EmitDefaultValue = false)]
        public List<GalroraCodeRecord> SentenceProvisions { get; set; }
        [DataMember(Order = 38, EmitDefaultValue = false)]
        public List<GalroraCodeRecord> SpecialSentenceProvisions { get; set; }
        [DataMember(Order = 39, EmitDefaultValue = false)]
        public string DrugTraffickingTermMinimum { get; set; }
        [DataMember(Order = 40, EmitDefaultValue = false)]
        public string DrugTraffickingTermMaximum { get; set; }
        [DataMember(Order = 41, EmitDefaultValue = false)]
        public string CostOfSupervision { get; set; }
        /// <summary>
        /// CountyOfSupervision is coded, while CostOfSupervision just before it is free text. The
        /// two are written in that order, cost first.
        /// </summary>
        [DataMember(Order = 42, EmitDefaultValue = false)]
        public GalroraCodeRecord CountyOfSupervision { get; set; }
        [DataMember(Order = 43, EmitDefaultValue = false)]
        public string InterlockTermMinimum { get; set; }
        [DataMember(Order = 44, EmitDefaultValue = false)]
        public string InterlockTermMaximum { get; set; }
        [DataMember(Order = 45, EmitDefaultValue = false)]
        public string ImpoundmentTermMinimum { get; set; }
        [DataMember(Order = 46, EmitDefaultValue = false)]
        public string ImpoundmentTermMaximum { get; set; }
        [DataMember(Order = 47, EmitDefaultValue = false)]
        public string CommunityServiceHours { get; set; }
    }

    /// <summary>
    /// Each sequence value becomes its own Sequence element in the shared namespace. Because the
    /// type is a List, duplicates and insertion order are kept as given.
    /// </summary>
    [CollectionDataContract(Namespace = "https://galrora-prod.example/galrora", ItemName = "Sequence")]
    public class ChargeSequenceList : List<string> { }

    /// <summary>
    /// Items are written as Ids elements, which differs from the default array contract a plain
    /// List&lt;string&gt; would use. A reader therefore has to expect Ids, not string, as the item
    /// name.
    /// </summary>
    [CollectionDataContract(Namespace = "https://galrora-prod.example/galrora", ItemName = "Ids")]
    public class StatuteCodeList : List<string> { }

    /// <summary>
    /// Each line is written as a Text element in list order. A null entry inside the list is
    /// written as a nil element rather than being skipped.
    /// </summary>
    [CollectionDataContract(Namespace = "https://galrora-prod.example/galrora", ItemName = "Text")]
    public class StreetLines : List<string> { }

    /// <summary>
    /// Items are written as EmailAddress elements. This is separate from GalroraContactEmail, which
    /// holds a single address as a member.
    /// </summary>
    [CollectionDataContract(Namespace = "https://galrora-prod.example/galrora", ItemName = "EmailAddress")]
    public class EmailAddressList : List<string> { }

    /// <summary>
    /// Each document ID is written as a DocumentId element under the shared namespace.
    /// </summary>
    [CollectionDataContract(Namespace = "https://galrora-prod.example/galrora", ItemName = "DocumentId")]
    public class DocumentIdList : List<string> { }

    /// <summary>
    /// Each division is written as a DivisionId element. This type is used by
    /// GalroraCaseSearchCriteria.Divisions.
    /// </summary>
    [CollectionDataContract(Namespace = "https://galrora-prod.example/galrora", ItemName = "DivisionId")]
    public class DivisionList : List<string> { }

    /// <summary>
    /// Judge names are written one per Name element in the shared namespace, and duplicate names
    /// are kept.
    /// </summary>
    [CollectionDataContract(Namespace = "https://galrora-prod.example/galrora", ItemName = "Name")]
    public class JudgeNameList : List<string> { }

}

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.SearchCriteria {

    /// <summary>
    /// Pairs a case identifier, whose kind is given by IdentifierType, with keywords. The matching
    /// reply returns document IDs as a DocumentIdList.
    /// </summary>
    [DataContract]
    public class GalroraDocumentKeywordSearchCriteria {
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public CaseIdentifierType IdentifierType { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Identifier { get; set; }
        /// <summary>
        /// KeywordList is a plain List&lt;string&gt;, so it uses the default array contract, whose
        /// items are named string. The named collection types in this file behave differently.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<string> KeywordList { get; set; }
    }
    /// <summary>
    /// Criteria are optional filters: every null string, null list, false flag or zero enum is
    /// dropped from the XML. Begin/end pairs form date ranges as text, and nothing checks that a
    /// begin date comes before its end date.
    /// </summary>
    [DataContract]
    public class GalroraCaseSearchCriteria {
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public string UniformCaseNumber { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string LocalCaseNumber { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public string CaseFilingBeginDate { get; set; }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public string CaseFilingEndDate { get; set; }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public string OffenseBeginDate { get; set; }
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public string OffenseEndDate { get; set; }
        [DataMember(Order = 7, EmitDefaultValue = false)]
        public string CaseCloseBeginDate { get; set; }
        [DataMember(Order = 8, EmitDefaultValue = false)]
        public string CaseCloseEndDate { get; set; }
        /// <summary>
        /// CaseCloseIndicator is a string, not bool, so empty text is still written while null is
        /// omitted.
        /// </summary>
        [DataMember(Order = 9, EmitDefaultValue = false)]
        public string CaseCloseIndicator { get; set; }
        [DataMember(Order = 10, EmitDefaultValue = false)]
        public string CitationNumber { get; set; }
        [DataMember(Order = 11, EmitDefaultValue = false)]
        public List<GalroraCodeRecord> CaseClassifications { get; set; }
        [DataMember(Order = 12, EmitDefaultValue = false)]
        public List<GalroraCodeRecord> CaseSubClassifications { get; set; }
        [DataMember(Order = 13, EmitDefaultValue = false)]
        public string StateAttorneyCaseNumber { get; set; }
        [DataMember(Order = 14, EmitDefaultValue = false)]
        public string ArrestingAgencyCaseNumber { get; set; }
        [DataMember(Order = 15, EmitDefaultValue = false)]
        public string WritOfArrestNumber { get; set; }
        /// <summary>
        /// The statute codes and divisions use the named collection types, so their items appear as
        /// Ids and DivisionId elements rather than string.
        /// </summary>
        [DataMember(Order = 16, EmitDefaultValue = false)]
        public StatuteCodeList StatuteCodeIdentifications { get; set; }
        [DataMember(Order = 17, EmitDefaultValue = false)]
        public DivisionList Divisions { get; set; }
        [DataMember(Order = 18, EmitDefaultValue = false)]
        public string VehicleTagNumber { get; set; }
        /// <summary>
        /// A false IncludePartyList is not written, and reads back as false by default, so only
        /// true values appear on the wire. Orders only rank members, so the jump from 19 to the
        /// next member at 21 drops nothing.
        /// </summary>
        [DataMember(Order = 19, EmitDefaultValue = false)]
        public bool IncludePartyList { get; set; }

        /*Person Player Search*/
        [DataMember(Order = 21, EmitDefaultValue = false)]
        public string FirstName { get; set; }
        [DataMember(Order = 22, EmitDefaultValue = false)]
        public string MiddleName { get; set; }
        [DataMember(Order = 23, EmitDefaultValue = false)]
        public string LastName { get; set; }
        [DataMember(Order = 24, EmitDefaultValue = false)]
        public string OrganizationName { get; set; }
        [DataMember(Order = 25, EmitDefaultValue = false)]
        public GalroraCodeRecord Gender { get; set; }
        [DataMember(Order = 26, EmitDefaultValue = false)]
        public GalroraCodeRecord Race { get; set; }
        /// <summary>
        /// Identifiers such as Ssn, DLNumber and the agency IDs that follow are plain strings. They
        /// are sent exactly as given, with no masking or format check in this type.
        /// </summary>
        [DataMember(Order = 27, EmitDefaultValue = false)]
        public string Ssn { get; set; }
        [DataMember(Order = 28, EmitDefaultValue = false)]
        public string DLNumber { get; set; }
        /// <summary>
        /// The date of birth is searched as a begin/end pair of strings. A single day would be sent
        /// with both ends holding the same value.
        /// </summary>
        [DataMember(Order = 29, EmitDefaultValue = false)]
        public string DateOfBirthBeginDate { get; set; }
        [DataMember(Order = 30, EmitDefaultValue = false)]
        public string DateOfBirthEndDate { get; set; }
        [DataMember(Order = 31, EmitDefaultValue = false)]
        public string FbiId { get; set; }
        [DataMember(Order = 32, EmitDefaultValue = false)]
        public string FdocId { get; set; }
        [DataMember(Order = 33, EmitDefaultValue = false)]
        public string FdleId { get; set; }
        [DataMember(Order = 34, EmitDefaultValue = false)]
        public string BookingNumber { get; set; }
        [DataMember(Order = 35, EmitDefaultValue = false)]
        public string ObtsNumber { get; set; }
        [DataMember(Order = 36, EmitDefaultValue = false)]
        public string BarNumber { get; set; }
        [DataMember(Order = 37, EmitDefaultValue = false)]
        public string SPN { get; set; }
        /// <summary>
        /// Each Include flag is sent only when true. A criteria object with every flag false
        /// serializes none of them, and the receiver reads them all as false.
        /// </summary>
        [DataMember(Order = 38, EmitDefaultValue = false)]
        public bool IncludePersonDescriptors { get; set; }
        [DataMember(Order = 39, EmitDefaultValue = false)]
        public bool IncludeAddressInfo { get; set; }
        [DataMember(Order = 40, EmitDefaultValue = false)]
        public bool IncludeEmailInfo { get; set; }
        [DataMember(Order = 41, EmitDefaultValue = false)]
        public bool IncludePhoneInfo { get; set; }
        [DataMember(Order = 42, EmitDefaultValue = false)]
        public bool IncludeAkaNames { get; set; }
        [DataMember(Order = 43, EmitDefaultValue = false)]
        public bool IncludeAttorneys { get; set; }
        [DataMember(Order = 44, EmitDefaultValue = false)]
        public bool IncludeJudges { get; set; }
        /// <summary>
        /// If the enum holds the value 0, it is omitted under EmitDefaultValue false and reads back
        /// as 0.
        /// </summary>
        [DataMember(Order = 45, EmitDefaultValue = false)]
        public PartyRepresentationOptionType PartyRepresentationOptionType {get;set;}
    }

    /// <summary>
    /// Gives an event window as separate date and time strings, plus filters on officer, type and
    /// availability.
    /// </summary>
    [DataContract]
    public class GalroraCourtEventCriteria {
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public string EventTrackingId { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public GalroraCodeRecord CourtOfficer { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public GalroraCodeRecord Type { get; set; }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public string BeginDate { get; set; }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public string BeginTime { get; set; }
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public string EndDate { get; set; }
        [DataMember(Order = 7, EmitDefaultValue = false)]
        public string EndTime { get; set; }
        /// <summary>
        /// IncludeCaseList and ExcludeDisposedEvents are strings, so they take any text. Only null
        /// leaves them out; an empty string is still sent.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue = false)]
        public string IncludeCaseList { get; set; }
        [DataMember(Order = 9, EmitDefaultValue = false)]
        public string ExcludeDisposedEvents { get; set; }
        /// <summary>
        /// An AvailabilityStatus holding the enum's zero value is not written, so the reader gets
        /// zero by default.
        /// </summary>
        [DataMember(Order = 10, EmitDefaultValue = false)]
        public EventAvailabilityStatusType AvailabilityStatus { get; set; }
    }

    /// <summary>
    /// Each criterion is written as an Element item in the shared namespace. As a List, the
    /// collection keeps duplicate keys and their order, and does not merge them into a dictionary.
    /// </summary>
    [CollectionDataContract(Namespace = "https://galrora-prod.example/galrora", ItemName = "Element")]
    public class GalroraFleaQueryCriteriaList : List<GalroraFleaQueryCriteriaElement> { }

    /// <summary>
    /// A Key and Value pair of strings. When either one is null, that member is left out, so an
    /// element may arrive with only a Key.
    /// </summary>
    [DataContract]
    public class GalroraFleaQueryCriteriaElement {
        [DataMember(Order = 1, EmitDefaultValue = false)]
        public string Key { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Value { get; set; }
    }
}

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply {
    /// <summary>
    /// Status has no EmitDefaultValue setting, so it is always written, even when it holds its
    /// default value. Message and Result are dropped when null.
    /// </summary>
    [DataContract]
    public class CaseCauseOfActionReply : IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraCaseCauseOfAction> Result { get; set; }
    }

    /// <summary>
    /// Status uses SearchResultStatus rather than ResultStatus, and this reply does not implement
    /// IReply. Results is a DocumentIdList, so each ID appears as a DocumentId element.
    /// </summary>
    [DataContract]
    public class DocumentKeywordSearchReply {
        [DataMember(Order = 1)]
        public SearchResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public DocumentIdList Results { get; set; }
    }

    /// <summary>
    /// Data members declared on ImageReply are written before the ones declared here, because base
    /// members always come first.
    /// </summary>
    [DataContract]
    public class MugshotImageReply : ImageReply, IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public FileFormat FileFormat { get; set; }
        /// <summary>
        /// The serializer writes the image bytes as base64 text. A null array is omitted, while an
        /// empty array is written as an empty element.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public byte[] ImageData { get; set; }
    }

    /// <summary>
    /// The representation reply returns one person and one organization, not lists. Both are
    /// optional, and either may be null.
    /// </summary>
    [DataContract]
    public class RepresentationReply : IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public GalroraEntityPerson Person { get; set; }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public GalroraEntityOrganization Organization { get; set; }
    }

    /// <summary>
    /// Unlike the IReply replies, this type reports success as a bool plus a receipt ID, with no
    /// ResultStatus.
    /// </summary>
    [DataContract]
    public class SubmitVorGALRORARequestReply {
        [DataMember(IsRequired = true, Order = 1)]
        public bool VORSuccess { get; set; }

        /// <summary>
        /// IsRequired true makes reading fail when the element is absent. Since EmitDefaultValue
        /// keeps its default of true, a null ID is still written, as a nil element, so the element
        /// is present.
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string VORReceiptID { get; set; }

        /// <summary>
        /// VORResultErrorMessage is optional on read but still written when null, because
        /// EmitDefaultValue is not turned off here.
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public string VORResultErrorMessage { get; set; }
    }

    /// <summary>
    /// The case assessment reply follows the IReply pattern: Status is always written, while
    /// Message and the assessment list are dropped when null.
    /// </summary>
    [DataContract]
    public class CaseAssessmentReply : IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraCaseAssessment> Result { get; set; }
    }

    /// <summary>
    /// Result is a list of bonds, so an empty list is sent as an empty element, not dropped.
    /// </summary>
    [DataContract]
    public class CaseBondReply : IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraBond> Result { get; set; }
    }

    /// <summary>
    /// The booking reply has the same shape as the bond reply, with a list of bookings in Result.
    /// </summary>
    [DataContract]
    public class CaseBookingReply : IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraBooking> Result { get; set; }
    }

    /// <summary>
    /// Result is a single GalroraCitation rather than a list, so a charge returns at most one
    /// citation here.
    /// </summary>
    [DataContract]
    public class CaseChargeCitationReply : IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public GalroraCitation Result { get; set; }
    }

    /// <summary>
    /// Result holds every matching charge as a list of GalroraCharge items.
    /// </summary>
    [DataContract]
    public class CaseChargeReply : IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraCharge> Result { get; set; }
    }

    /// <summary>
    /// Result is a single GalroraSentence. When it is null, it is omitted and only Status and any
    /// Message are sent.
    /// </summary>
    [DataContract]
    public class CaseChargeSentenceReply : IReply {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public GalroraSentence Result { get; set; }
    }
}
