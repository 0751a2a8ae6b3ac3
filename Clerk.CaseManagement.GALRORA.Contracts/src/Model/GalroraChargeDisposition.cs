/*
 * Holds a charge outcome as a coded disposition plus its date and judge as text, written in that
 * order with null members omitted.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Runtime.Serialization;

	[DataContract()]
	public class GalroraChargeDisposition
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public GalroraCodeRecord Disposition { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string DispositionDate { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string DispositionJudge { get; set; }
	}
}
