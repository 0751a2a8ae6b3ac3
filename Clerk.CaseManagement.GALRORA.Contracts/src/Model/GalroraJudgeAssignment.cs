/*
 * Records a judge name with effective start and end dates as text. It has the same shape as
 * GalroraDivisionAssignment, with JudgeName in place of DivisionName.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraJudgeAssignment
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string JudgeName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string EffectiveStartDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string EffectiveEndDate { get; set; }
	}

	#endregion
}
