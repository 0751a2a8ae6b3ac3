/*
 * Case master row as read for pushing, plus the application ID sent along with it.
 */
using Benchmark.Integration.Push.GALRORA3.ECaseService;
using Clerk.CaseManagement.GALRORA.Contracts.Model;

namespace Benchmark.Integration.Push.GALRORA3.Model
{
    class PushGalroraCase : GalroraCaseMaster
    {
        public applicationID ApplicationId { get; set; }
    }
}
