/*
 * Returns GalroraCourtEvent search results with a SearchResultStatus. It does not implement
 * IReply.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class CourtEventSearchReply
    {
        /// <summary>
        /// Status is always written, even when it holds its default value.
        /// </summary>
        [DataMember(Order = 1)]
        public SearchResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public String Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraCourtEvent> Result { get; set; }
    }
}
