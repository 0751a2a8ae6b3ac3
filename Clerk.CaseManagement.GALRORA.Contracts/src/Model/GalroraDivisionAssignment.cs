/*
 * Records a division name with effective start and end dates as text. A null EffectiveEndDate is
 * left out of the output rather than written empty.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraDivisionAssignment
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string DivisionName { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string EffectiveStartDate { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string EffectiveEndDate { get; set; }
	}

	#endregion
}
