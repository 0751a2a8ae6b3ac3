/*
 * Carries one coded value in several code systems side by side (local, GALRORA, OBTS, SRS), plus a
 * description, ORI, active flag and local case classification codes, all as text. The other
 * contracts here use it for their coded members.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
    using System.Runtime.Serialization;

	#region CheckClassInitialization

	[DataContract()]
	public class GalroraCodeRecord
	{
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string LocalCode { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string GalroraCode { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string CodeDescription { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 4)]
		public string ObtsCode { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 5)]
		public string SrsCode { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 6)]
		public string Ori { get; set; }
	
		/// <summary>
		/// IsActive is text rather than bool, so when it is unset it is omitted instead of being
		/// written as false.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 7)]
		public string IsActive { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public string LocalCaseClassificationCode { get; set; }
	
		[DataMember(EmitDefaultValue = false, Order = 9)]
		public string LocalCaseSubClassificationCode { get; set; }
    }

	#endregion
}
