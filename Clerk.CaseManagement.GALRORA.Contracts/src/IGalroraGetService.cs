/*
 * Declares the WCF service contract through which callers fetch case records, filings, documents,
 * parties and search results from a clerk system. Every operation in the case region takes an
 * AsmRole first, and most follow it with a CaseIdentifierType that tells the implementer how to
 * read the identifier string. The WsdlDocumentation arguments describe each operation and list the
 * ResultStatus values a caller should be ready to handle, but nothing in the interface checks
 * them. WCF builds message and action names from the contract, operation and parameter names, so
 * those names are part of the wire format shared with every client.
 */
using System.Linq;
using System.ServiceModel;
using Clerk.CaseManagement.GALRORA.Contracts.Model;
using Clerk.CaseManagement.GALRORA.Contracts.Model.Reply;
using Clerk.CaseManagement.GALRORA.Contracts.Model.SearchCriteria;
using Clerk.CaseManagement.GALRORA.Contracts.Contract;



namespace Clerk.CaseManagement.GALRORA.Contracts
{
    /// <summary>
    /// Name and Namespace fix the contract's qualified name in the generated WSDL and in the SOAP
    /// action of each operation. Changing either one breaks clients built against the current
    /// values, even if no method changes. Each ServiceKnownType adds its type to the serializer's
    /// known types for all operations, so instances can be read where a message declares a less
    /// specific type. Types that appear directly in an operation signature are picked up by WCF
    /// without being listed.
    /// </summary>
    [ServiceContract(Name = "IGalroraGetService",
    Namespace = "https://galrora.example/galrora")]
    [WsdlDocumentation("Service contract implemented by Clerk systems to reply to requests for case data. GALRORA and Judicial viewers will rely on this contract to request case data.")]
    [ServiceKnownType(typeof(ResultStatus))]
    [ServiceKnownType(typeof(AsmRole))]
    [ServiceKnownType(typeof(MaxScheduleType))]
    [ServiceKnownType(typeof(CodeRecordType))]
    [ServiceKnownType(typeof(CodeRecordReply))]
    [ServiceKnownType(typeof(CaseIdentifierType))]
    public interface IGalroraGetService
    {
        #region case

        /// <summary>
        /// Resolves a single case from the identifierType and identifier pair. The seven statuses
        /// listed here are the baseline that the per-case collection operations below repeat
        /// unchanged. The list has one not-found status, UCN_NOT_FOUND, so that status covers a
        /// missing case whether the caller used Tracking, UniformCaseNumber or LocalCaseNumber. If
        /// an implementation starts returning a status outside this list, the list should be
        /// updated too, so clients learn to expect it.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a case for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the case to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseMasterReply\"/> that will contain a status of the reply and the case if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseMasterReply GetCase(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Has the same lookup shape and status list as GetCase and returns a CaseChargeReply. The
        /// method name is singular, but the Returns text describes a list of charges. Renaming the
        /// method to match would change its WCF action name, and existing clients would no longer
        /// reach it.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of charges for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the charges to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseChargeReply\"/> that will contain a status of the reply and the list of charges if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseChargeReply GetCharge(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Resolves the case the same way as GetCase and returns its assessments. The reply type is
        /// the only difference in the signature, so the operation name is what routes the request
        /// on the wire.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of assessments for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the assessments to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseAssessmentReply\"/> that will contain a status of the reply and the list of assessments if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseAssessmentReply GetAssessments(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the cause of actions for the resolved case in a CaseCauseOfActionReply. The
        /// parameters are the three shared by the per-case lookups, in the same order. The
        /// parameter names become element names in the request body, so renaming identifier here
        /// would break callers even though the type is unchanged.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of cause of actions for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the cause of actions to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseCauseOfActionReply\"/> that will contain a status of the reply and the list of cause of actions if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseCauseOfActionReply GetCauseOfActions(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the division assignments for a case in a CaseDivisionAssignmentReply. The
        /// signature and status list match the other per-case collection lookups, so whatever an
        /// implementation does with a null or voided case should behave the same here.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of the division assignments for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the division history to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseDivisionAssignmentReply\"/> that will contain a status of the reply and the list of division assignments if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseDivisionAssignmentReply GetDivisionAssignment(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Adds paging to the usual case lookup. filingsPerPage and pageNumber are plain ints with
        /// no range declared, so the implementing service alone decides how zero, negative or
        /// past-the-end values behave. Whether pages are numbered from 0 or 1 is also not fixed by
        /// this contract; with 25 filings per page, a caller must know that convention to ask for
        /// filings 26 to 50. The statuses match GetCase, and none is listed for a bad page request.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case filings or progress docket entries for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).", 
            ASMParameter = "The user role from the security matrix that is requesting the case filings.",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber", 
            CaseIdentifierParameter = "The Case Identifier of the case filings to return.", 
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseFilingReply\"/> that will contain a status of the reply and the list of case filings if found.", 
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseFilingReply GetFilings(AsmRole asmRole, CaseIdentifierType identifierType, string identifier, int filingsPerPage, int pageNumber);

        /// <summary>
        /// Looks up one filing by filingId alone, with no case identifier. Its status list
        /// therefore drops CASE_IDENTIFIER_CANNOT_BE_NULL and UCN_NOT_FOUND and adds
        /// FILING_ID_NOT_FOUND. CASE_IS_VOIDED is still listed, so the implementer resolves the
        /// owning case from the filing in order to report it.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case filings or progress docket entries for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            ASMParameter = "The user role from the security matrix that is requesting the case filings.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseFilingReply\"/> that will contain a status of the reply and the case filing if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.FILING_ID_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseFilingReply GetFiling(AsmRole asmRole, string filingId);

        /// <summary>
        /// Returns the judge assignments for a case in a CaseJudgeAssignmentReply. The identifier
        /// parameters and status list are the same as GetDivisionAssignment, which has the same
        /// shape.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of the judge assignments for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber", 
            CaseIdentifierParameter = "The Case Identifier of the judge history to return.", 
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseJudgAssignmentReply\"/> that will contain a status of the reply and the list of judge assignments if found.", 
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseJudgeAssignmentReply GetJudgeAssignment(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the case notes for the resolved case. It takes no paging parameters, so the
        /// whole list comes back in one CaseNoteReply, unlike filings, which GetFilings pages.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case notes for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the case notes to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseNoteReply\"/> that will contain a status of the reply and the list of case notes if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseNoteReply GetNotes(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the parcels for a case in a CaseParcelReply. It uses the same three-parameter
        /// lookup and seven-status list as GetCase.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case parcles for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the case parcels to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseParcelReply\"/> that will contain a status of the reply and the list of case parcels if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseParcelReply GetParcels(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the payments recorded for a case. It has no date or paging filter, so a reply
        /// covers every payment the implementation returns for that case.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case payments for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the case payments to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CasePaymentReply\"/> that will contain a status of the reply and the list of case payments if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CasePaymentReply GetPayments(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the reopens for a case in a CaseReopenReply. Like the other collection lookups,
        /// an empty result is still reported through the reply; no separate not-found status is
        /// listed for an existing case with no reopens.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case reopens for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the reopens to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseReopenReply\"/> that will contain a status of the reply and the list of case reopens if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseReopenReply GetReopens(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns every party on a case. Four bool flags and a PartyRepresentationOptionType
        /// select the extra detail to include. GetParty takes the same five options in the same
        /// order, so a change to one signature usually belongs in the other as well. A bool
        /// parameter cannot be null on the wire, so omitting a flag sends false instead of some
        /// default.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case parties for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the parties to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CasePartyReply\"/> that will contain a status of the reply and the list of case parties if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CasePartyReply GetParties(AsmRole asmRole, CaseIdentifierType identifierType, string identifier, bool returnAddressInfo, bool returnEmailInfo, bool returnPhoneInfo, bool returnMugshots, PartyRepresentationOptionType representationOption);

        /// <summary>
        /// Fetches one party by partyTrackingId instead of a case identifier, so
        /// PARTY_TRACKING_ID_NOT_FOUND takes the place of the case-identifier statuses.
        /// CASE_IS_VOIDED stays in the list, which means the party's case is checked even though it
        /// is not named in the request. The detail options match GetParties.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a case party for the specified party tracking id.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CasePartyReply\"/> that will contain a status of the reply and the list of case parties if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.PARTY_TRACKING_ID_NOT_FOUND, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CasePartyReply GetParty(AsmRole asmRole, string partyTrackingId, bool returnAddressInfo, bool returnEmailInfo, bool returnPhoneInfo, bool returnMugshots, PartyRepresentationOptionType representationOption);

        /// <summary>
        /// Returns one mugshot image, addressed by both the party tracking id and the mugshot id.
        /// Each id has its own not-found status, so a caller can tell which one failed to match.
        /// The reply type is MugshotImageReply rather than CasePartyReply, so image data travels
        /// apart from party records.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a mugshot for the specified party tracking id and mugshot id.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.MugshotImageReply\"/> that will contain a status of the reply and the case party mugshot if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.PARTY_TRACKING_ID_NOT_FOUND, ResultStatus.MUGSHOT_ID_NOT_FOUND, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        MugshotImageReply GetPartyMugshotImage(AsmRole asmRole, string partyTrackingId, string mugshotId);

        /// <summary>
        /// Returns the bonds for a case in a CaseBondReply. It has the standard per-case signature
        /// and the seven-status list.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case bonds for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber", 
            CaseIdentifierParameter = "The Case Identifier of the bonds to return.", 
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseBondReply\"/> that will contain a status of the reply and the list of case bonds if found.", 
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseBondReply GetBonds(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the court events tied to one case. ExecuteCourtEventSearch, further down, covers
        /// searches that are not bound to a single case identifier.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case court events for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the court events to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseCourtEventReply\"/> that will contain a status of the reply and the list of case court events if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseCourtEventReply GetCourtEvents(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the bookings for a case in a CaseBookingReply. The signature and status list are
        /// identical to GetBonds; only the operation name and reply type differ.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case bookings for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the bookings to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseBookingReply\"/> that will contain a status of the reply and the list of case bookings if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseBookingReply GetBookings(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Returns the writs of arrest for a case. The statuses match the other per-case collection
        /// lookups.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets a list of case writs of arrest for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)).",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the writ of arrests to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseWritOfArrestReply\"/> that will contain a status of the reply and the list of case writs of arrest if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED })]
        CaseWritOfArrestReply GetWritOfArrest(AsmRole asmRole, CaseIdentifierType identifierType, string identifier);

        /// <summary>
        /// Narrows the case lookup to one charge through chargeSequence, an int with no declared
        /// range. Two statuses are added to the baseline. SEQUENCE_NOT_FOUND covers a sequence with
        /// no matching charge. ITEM_IS_VOIDED is separate from CASE_IS_VOIDED, so a live case can
        /// still refuse a voided charge.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the sentence for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)) and charge sequence.",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the case sentence to return.",
            ChargeSequenceParameter = "The charge sequence to return the sentence for.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseChargeSentenceReply\"/> that will contain a status of the reply and the sentence if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED, ResultStatus.ITEM_IS_VOIDED, ResultStatus.SEQUENCE_NOT_FOUND })]
        CaseChargeSentenceReply GetSentence(AsmRole asmRole, CaseIdentifierType identifierType, string identifier, int chargeSequence);

        /// <summary>
        /// Has the same parameters and statuses as GetSentence but returns the charge's citation in
        /// a CaseChargeCitationReply. A caller passes the same chargeSequence value to both to get
        /// a charge's sentence and citation.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the citation for the specified case identifier (UCN, Local Case Number, Case Tracking ID (PK)) and charge sequence.",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the case citation to return.",
            ChargeSequenceParameter = "The charge sequence to return the citation for.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseChargeCitationReply\"/> that will contain a status of the reply and the citation if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED, ResultStatus.ITEM_IS_VOIDED, ResultStatus.SEQUENCE_NOT_FOUND })]
        CaseChargeCitationReply GetCitation(AsmRole asmRole, CaseIdentifierType identifierType, string identifier, int chargeSequence);

        /// <summary>
        /// Returns a filing document page. filingId, pageNumber, documentId and redact are all
        /// strings, unlike the int pageNumber of GetFilings, so parsing them and rejecting bad
        /// values is left to the implementation. redact is also a string, not a bool, so the
        /// accepted values are not fixed by this signature. ITEM_IS_VOIDED is added to the baseline
        /// statuses.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the page for the specified user role, case identifier (UCN, Local Case Number, Case Tracking ID (PK)), filing ID and page number.", 
            ASMParameter = "The user role from the security matrix that is requesting the case filings.",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber", 
            CaseIdentifierParameter = "The Case Identifier of the case to return.", 
            FilingIDParameter = "The filing ID to return the page from.",
            PageNumberParameter = "The page number to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.ElectronicDopcumentReply\"/> that will contain a status of the reply and the page if found.", 
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED, ResultStatus.ITEM_IS_VOIDED })]
        ElectronicDocumentReply GetFilingDocument(AsmRole asmRole, CaseIdentifierType identifierType, string identifier, string filingId, string pageNumber, string documentId, string redact);

        /// <summary>
        /// Takes the same parameters as GetFilingDocument, in the same order, plus a FileFormat at
        /// the end. The documented choices are USE_NATIVE, TIFF and PDF. It is a separate operation
        /// because WCF does not allow two operations with the same name.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the electronic document for the specified user role, case identifier (UCN, Local Case Number, Case Tracking ID (PK)), filing ID and page number and in the requested format.",
            ASMParameter = "The user role from the security matrix that is requesting the case filings.",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber",
            CaseIdentifierParameter = "The Case Identifier of the case to return.",
            FilingIDParameter = "The filing ID to return the page from.",
            PageNumberParameter = "The page number to return.",
            FileFormatParameter = new FileFormat[] { FileFormat.USE_NATIVE, FileFormat.TIFF, FileFormat.PDF },
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.ElectronicDopcumentReply\"/> that will contain a status of the reply and the page if found.",
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED, ResultStatus.ITEM_IS_VOIDED })]
        ElectronicDocumentReply GetFilingDocumentByType(AsmRole asmRole, CaseIdentifierType identifierType, string identifier, string filingId, string pageNumber, string documentId, string redact, FileFormat fileFormat);

        /// <summary>
        /// Mirrors GetFilingDocument, with noteId in place of filingId, to fetch a page attached to
        /// a case note. It returns the same ElectronicDocumentReply type, so callers can handle
        /// filing and note documents with one code path.
        /// </summary>
        [OperationContract, WsdlDocumentation("Gets the page for the specified user role, case identifier (UCN, Local Case Number, Case Tracking ID (PK)), filing ID and page number.", 
            ASMParameter = "The user role from the security matrix that is requesting the case filings.",
            CaseIdentifierTypeParameter = "The type defining the identifier. Tracking, UniformCaseNumber, LocalCaseNumber", 
            CaseIdentifierParameter = "The Case Identifier of the case to return.", 
            FilingIDParameter = "The filing ID to return the page from.",
            PageNumberParameter = "The page number to return.",
            Returns = "A <see cref=\"Clerk.CaseManagement.GALRORA.Contracts.Model.Reply.CaseFilingDocPageReply\"/> that will contain a status of the reply and the page if found.", 
            ResultStatusValues = new ResultStatus[] { ResultStatus.OK, ResultStatus.CASE_IDENTIFIER_CANNOT_BE_NULL, ResultStatus.UCN_NOT_FOUND, ResultStatus.CASE_IS_VOIDED, ResultStatus.UNSPECIFIED_ERROR, ResultStatus.SYSTEM_IS_UNDER_MAINTENANCE, ResultStatus.AUTHORIZATION_FAILED, ResultStatus.ITEM_IS_VOIDED })]
        ElectronicDocumentReply GetNoteDocument(AsmRole asmRole, CaseIdentifierType identifierType, string identifier, string noteId, string pageNumber, string documentId, string redact);

        #endregion

        /// <summary>
        /// Runs a court event search from a GalroraCourtEventCriteria object instead of a case
        /// identifier. This operation has no WsdlDocumentation, so no expected ResultStatus values
        /// are declared for it.
        /// </summary>
        [OperationContract]
        CourtEventSearchReply ExecuteCourtEventSearch(AsmRole asmRole, GalroraCourtEventCriteria searchCriteria);

        /// <summary>
        /// Runs a case search bounded by maxResult, an int with no declared range, so the
        /// implementation decides what zero or negative values mean. replyToUrl is a plain string
        /// that the contract does not check.
        /// </summary>
        [OperationContract]
        CaseSearchReply ExecuteCaseSearch(AsmRole asmRole, string replyToUrl, int maxResult, GalroraCaseSearchCriteria searchCriteria);

        /// <summary>
        /// Runs a stored flex query chosen by queryId with a list of criteria. It is the only
        /// search without an AsmRole; the caller supplies a credential string instead, so
        /// authorization for this operation depends on that value rather than a role.
        /// </summary>
        [OperationContract]
        FlexQueryReply ExecuteFlexQuery(string replyToUrl, string credential, string queryId, GalroraFleaQueryCriteriaList criteria);          

        /// <summary>
        /// Searches document text using a GalroraDocumentKeywordSearchCriteria object under the
        /// caller's AsmRole. No status list is declared for it.
        /// </summary>
        [OperationContract]
        DocumentKeywordSearchReply ExecuteDocumentKeywordSearch(AsmRole asmRole, GalroraDocumentKeywordSearchCriteria criteria);

        /// <summary>
        /// Returns a code table selected only by CodeRecordType, with no role or case. Both
        /// CodeRecordType and CodeRecordReply are among the known types declared on the contract.
        /// </summary>
        [OperationContract]
        CodeRecordReply GetCodeTable(CodeRecordType codeRecordType);

        /// <summary>
        /// Submits a request for one document, identified by the same case, filing and document ids
        /// that GetFilingDocument takes. It adds an emailAddress and has no page or redaction
        /// inputs.
        /// </summary>
        [OperationContract]
        SubmitVorRequestReply SubmitVorRequest(AsmRole asmRole, CaseIdentifierType identifierType, string identifier, string filingId, string documentId, string emailAddress);

        /// <summary>
        /// Takes only strings. The case is given as a UCN string rather than a CaseIdentifierType
        /// pair, and the role as MatrixRoleID rather than an AsmRole. Its PascalCase parameter
        /// names become element names in the message body, so they must stay exactly as they are
        /// for existing callers.
        /// </summary>
        [OperationContract]
        SubmitVorGALRORARequestReply SubmitVorNotificationRequest(string UCN, string DocketID, string MatrixRoleID, string AttorneyBarID, string VORRequestorName, string VORRequestorEmail, string VORRequestorPhone);

        /// <summary>
        /// Looks up representation records using RepresentationIdentifierType, which is separate
        /// from CaseIdentifierType, so the identifier string is read by that type's rules. No role
        /// is passed with this request.
        /// </summary>
        [OperationContract]
        RepresentationReply GetRepresentation(RepresentationIdentifierType identifierType, string identifier);
              

    }

}
