/*
 * Returns a status and a ReceiptId, both written even at their default values; the class does not
 * implement IReply.
 */
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class FlexQueryReply
    {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }

        [DataMember(Order = 2)]
        public long ReceiptId { get; set; }
    }
}
