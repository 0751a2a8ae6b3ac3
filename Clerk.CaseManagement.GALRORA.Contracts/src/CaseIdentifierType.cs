/*
 * Names three case identifier kinds as a data contract enum whose members serialize by their
 * names.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts
{
    [DataContract(Name = "CaseIdentifierType")]
    public enum CaseIdentifierType
    {
        [EnumMember]
        CaseTrackingID,
        [EnumMember]
        UniformCaseNumber,
        [EnumMember]
        LocalCaseNumber
    }
}
