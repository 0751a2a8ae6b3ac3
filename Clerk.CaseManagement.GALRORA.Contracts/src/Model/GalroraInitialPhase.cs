/*
 * Adds no members to GalroraBasePhase, so only the emitted type name differs.
 */
namespace Clerk.CaseManagement.GALRORA.Contracts.Model
{
    using System.Runtime.Serialization;

	[DataContract]
	public class GalroraInitialPhase : GalroraBasePhase{}
}
