/*
 * Returns a status, an optional message and a list of GalroraReopen items as an IReply data
 * contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class CaseReopenReply : IReply
    {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public String Message { get; set; }
        /// <summary>
        /// A null Result is omitted from the output, but an empty list is still written.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraReopen> Result { get; set; }
    }
}
