/*
 * Returns case search results as GalroraCaseResultItem items. Unlike most replies here, it does
 * not implement IReply and uses SearchResultStatus instead of ResultStatus.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class CaseSearchReply
    {
        /// <summary>
        /// Status is always written, even at its default value.
        /// </summary>
        [DataMember(Order = 1)]
        public SearchResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public String Message { get; set; }
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<GalroraCaseResultItem> Result { get; set; }
    }
}
