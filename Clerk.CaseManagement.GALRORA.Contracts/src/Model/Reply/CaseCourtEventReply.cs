/*
 * Returns a result status, an optional message and a list of GalroraCaseCourtEvent items as an
 * IReply data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class CaseCourtEventReply : IReply
    {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        /// <summary>
        /// Because EmitDefaultValue is false, a null Message or Result is left out of the output,
        /// while Status is always written.
        /// </summary>
        [DataMember(Order = 2,EmitDefaultValue = false)]
        public String Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraCaseCourtEvent> Result { get; set; }
    }
}
