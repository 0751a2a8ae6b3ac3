/*
 * Returns a status, an optional message and a list of GalroraDivisionAssignment items as an IReply
 * data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class CaseDivisionAssignmentReply : IReply
    {
        /// <summary>
        /// Order fixes the element sequence as Status, Message, Result. Status does not set
        /// EmitDefaultValue to false, so it is written even when it holds its default value.
        /// </summary>
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public String Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraDivisionAssignment> Result { get; set; }
    }
}
