/*
 * Returns filings with a status, an optional message, paging counts and VorQuestions as an IReply
 * data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    [DataContract]
    public class CaseFilingReply : IReply
    {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; } 
        
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }

        /// <summary>
        /// A Count or PageNumber of 0 is omitted from the output, and a reader gets 0 back as the
        /// Int32 default.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public Int32 Count { get; set; }

        [DataMember(Order = 4, EmitDefaultValue = false)]
        public Int32 PageNumber { get; set; }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        public List<GalroraFiling> Result { get; set; }

        /// <summary>
        /// VorQuestions is written even when it is null, unlike Message and Result.
        /// </summary>
        [DataMember(Order = 6)]
        public VorQuestions VorQuestions { get; set; }
    }
}
