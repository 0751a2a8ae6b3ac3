/*
 * Reply that returns one numbered page of a document as raw bytes.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    public interface IDocumentReply : IReply
    {
        FileFormat FileFormat { get; set; }
        int PageNumber { get; set; }
        byte[] DocumentData { get; set; }
    }
}
