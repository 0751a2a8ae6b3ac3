/*
 * Returns a single GalroraCaseMaster, not a list, with a status and an optional message as an
 * IReply data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class CaseMasterReply : IReply
    {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public String Message { get; set; }
        /// <summary>
        /// When Result is null it is left out of the output, so a reader also gets a null Result.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public GalroraCaseMaster Result { get; set; }
    }
}
