/*
 * Pairs an internal case ID with its uniform case number.
 */
namespace Benchmark.Integration.Push.GALRORA3.Model
{
    class CaseModel
    {
        public int CaseID { get; set; }
        public string UniformCaseNumber { get; set; }
    }
}
