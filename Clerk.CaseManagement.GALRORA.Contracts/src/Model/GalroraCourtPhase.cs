/*
 * Extends GalroraBasePhase with the court's action, decision date, sentencing attorneys and trial
 * type.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
    using System.Runtime.Serialization;

	[DataContract]
	public class GalroraCourtPhase : GalroraBasePhase
	{
        /// <summary>
        /// DataContractSerializer writes all base-class members before these. Order 9 to 13
        /// therefore only ranks these five among themselves.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 9)]
        public GalroraCodeRecord CourtActionTaken { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 10)]
        public string CourtDecisionDate { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 11)]
        public string DefenseAttorneyAtSentencing { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 12)]
        public string ProsecutorAtSentencing { get; set; }

        [DataMember(EmitDefaultValue = false, Order = 13)]
        public GalroraCodeRecord TypeOfTrial { get; set; }
	}
}
