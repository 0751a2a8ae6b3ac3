/*
 * Replies with only a status and an optional message, leaving Message out when it is null, as an
 * IReply data contract.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class SubmitVorRequestReply : IReply
    {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; } 
        
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }
    }
}
