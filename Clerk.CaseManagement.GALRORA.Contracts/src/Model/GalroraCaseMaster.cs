/*
 * Declares the data contract for one case record, which a DataContractSerializer writes as XML
 * elements in the fixed order 1 to 18 given on the members. Every member has EmitDefaultValue =
 * false, so a member left at its default value, such as null, is left out of the output instead of
 * being written as a nil element, and a reader has to treat a missing element as unset.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	#region CheckClassInitialization

	/// <summary>
	/// One case: the common case header of IBaseGalroraCaseMaster plus the flags, statistics and
	/// current assignments sent with it.
	/// </summary>
	[DataContract()]
	public class GalroraCaseMaster : IBaseGalroraCaseMaster
	{
		/// <summary>
		/// The explicit Order values make the serializer write elements by number rather than
		/// alphabetically, so a new member should take the next unused number to keep the existing
		/// element positions unchanged.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string CaseTrackingID { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string CountyID { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 3)]
		public string UniformCaseNumber { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 4)]
		public string LocalCaseNumber { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 5)]
		public GalroraCodeRecord CaseClassification { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 6)]
		public GalroraCodeRecord CaseSubClassification { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 7)]
		public GalroraCodeRecord StateMatrixCaseType { get; set; }

		/// <summary>
		/// The dates are plain strings, so the contract applies no date format or check and sends
		/// whatever text is set.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 8)]
		public string CaseFilingDate { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 9)]
		public GalroraCodeRecord CaseStatus { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 10)]
		public string CaseStatusDate { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 11)]
		public string CaseCloseIndicator { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 12)]
		public string CaseStyle { get; set; }

		/// <summary>
		/// Only a null list is omitted, because an empty list is not a default value and is still
		/// written as an empty element.
		/// </summary>
		[DataMember(EmitDefaultValue = false, Order = 13)]
		public List<GalroraCodeRecord> CaseFlags { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 14)]
		public GalroraCaseStatistics CaseStatistics { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 15)]
		public DivisionList CurrentDivisions { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 16)]
		public JudgeNameList CurrentJudgeNames { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 17)]
		public GalroraCodeRecord SpecialReportCategory { get; set; }

		[DataMember(EmitDefaultValue = false, Order = 18)]
		public GalroraCodeRecord SrsDisposition { get; set; }
	}

	#endregion
}
