/*
 * Carries one document's bytes, format and page number along with a status and an optional
 * message, under IDocumentReply rather than IReply.
 */
using System;
using System.Runtime.Serialization;

namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    /// <summary>
    /// Reply that returns one document's content.
    /// </summary>
    [DataContract]
    public class ElectronicDocumentReply : IDocumentReply
    {
        [DataMember(Order = 1)]
        public ResultStatus Status { get; set; }
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public String Message { get; set; }
        /// <summary>
        /// A FileFormat equal to its default value is omitted, so a reader falls back to that same
        /// default.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public FileFormat FileFormat { get; set; }
        /// <summary>
        /// A PageNumber of 0 is omitted and reads back as 0.
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public int PageNumber { get; set; }
        /// <summary>
        /// Null DocumentData is omitted from the output.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public Byte[] DocumentData { get; set; }
    }
}
