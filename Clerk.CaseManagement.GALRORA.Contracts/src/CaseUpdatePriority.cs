/*
 * Holds priority levels as a data contract enum; NORMAL is listed first, so it is value 0 and the
 * default.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts
{
    [DataContract(Name = "CaseUpdatePriority")]
    public enum CaseUpdatePriority
    {
        [EnumMember]
        NORMAL,
        [EnumMember]
        HIGH,
        [EnumMember]
        LOW
    }
}
