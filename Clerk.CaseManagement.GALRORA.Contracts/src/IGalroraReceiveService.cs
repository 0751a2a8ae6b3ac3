/*
 * Declares the WCF contract through which case data is pushed into the system, one operation per
 * kind of record. Every operation marked as a contract takes the request timestamp and uniform
 * case number as strings first. After those come nothing (delete), a priority (update), a single
 * case master, or a list of that kind's records. The timestamp is an untyped string, so the
 * contract itself imposes no date format.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts
{
	/// <summary>
	/// Name and Namespace fix the contract identity seen in metadata and messages, so renaming the
	/// interface changes nothing on the wire. Changing either attribute value breaks existing
	/// callers.
	/// </summary>
	[ServiceContract(
			Name = "ICCISReceiveService",
			Namespace = "https://casesystem.example/galrora"
		 )]
    public interface IGalroraReceiveService
    {
		/// <summary>
		/// A bare OperationContract leaves IsOneWay false, so even though these methods return void
		/// the caller waits for a reply and receives any fault the service raises.
		/// </summary>
		[OperationContract()]
		void DeleteCase(string requestDateTime, string ucn);

		/// <summary>
		/// Carries only a priority rather than record data, unlike the Receive operations.
		/// </summary>
		[OperationContract()]
		void CaseUpdate(string requestDateTime, string ucn, CaseUpdatePriority priority);

		/// <summary>
		/// Takes one case master object, whereas the other Receive operations each take a list of
		/// child records for the same case number.
		/// </summary>
		[OperationContract()]
		void ReceiveCase(string requestDateTime, string ucn, Model.GalroraCaseMaster caseMaster);

		[OperationContract()]
		void ReceiveCharge(string requestDateTime, string ucn, List<Model.GalroraCharge> charges);

		[OperationContract()]
		void ReceiveAssessments(string requestDateTime, string ucn, List<Model.GalroraCaseAssessment> assessments);

		[OperationContract()]
		void ReceiveCauseOfActions(string requestDateTime, string ucn, List<Model.GalroraCaseCauseOfAction> causeOfActions);

		[OperationContract()]
		void ReceiveDivisionAssignment(string requestDateTime, string ucn, List<Model.GalroraDivisionAssignment> divisionAssignments);

		[OperationContract()]
		void ReceiveFilings(string requestDateTime, string ucn, List<Model.GalroraFiling> filings);

		[OperationContract()]
		void ReceiveJudgeAssignment(string requestDateTime, string ucn, List<Model.GalroraJudgeAssignment> judgeAssignments);

		[OperationContract()]
		void ReceiveNotes(string requestDateTime, string ucn, List<Model.GalroraNote> notes);

		[OperationContract()]
		void ReceiveParcels(string requestDateTime, string ucn, List<Model.GalroraParcel> parcels);

		[OperationContract()]
		void ReceivePayments(string requestDateTime, string ucn, List<Model.GalroraPayment> payments);

		[OperationContract()]
		void ReceiveReopens(string requestDateTime, string ucn, List<Model.GalroraReopen> reopens);

		[OperationContract()]
		void ReceiveParties(string requestDateTime, string ucn, List<Model.GalroraParty> parties);

		[OperationContract()]
		void ReceiveBonds(string requestDateTime, string ucn, List<Model.GalroraBond> bonds);

		[OperationContract()]
		void ReceiveCourtEvents(string requestDateTime, string ucn, List<Model.GalroraCaseCourtEvent> courtEvents);

		[OperationContract()]
		void ReceiveBookings(string requestDateTime, string ucn, List<Model.GalroraBooking> bookings);

		[OperationContract()]
		void ReceiveWritOfArrest(string requestDateTime, string ucn, List<Model.GalroraCaseWritOfArrest> writOfArrests);

        void ReceiveFlexQueryResults(Model.FlexQueryResults results);
	
    }
}
