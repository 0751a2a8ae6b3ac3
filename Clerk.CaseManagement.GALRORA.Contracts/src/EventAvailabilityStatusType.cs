/*
 * Holds three availability states as a data contract enum serialized by name; FULL is first, so it
 * is value 0 and the default.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts
{
    [DataContract(Name = "EventAvailabilityStatusType")]
    public enum EventAvailabilityStatusType
    {
        [EnumMember]
        FULL,
        [EnumMember]
        NOT_FULL,
        [EnumMember]
        ALL
    }
}
