/*
 * Reply that returns raw image bytes together with their format.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model.Reply
{
    public interface ImageReply : IReply
    {
        FileFormat FileFormat { get; set; }
        byte[] ImageData { get; set; }
    }
}
