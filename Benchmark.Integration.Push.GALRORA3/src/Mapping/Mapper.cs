/*
 * Declares the static Mapper class, whose body here is empty.
 */
using AutoMapper;
using Benchmark.Integration.Push.GALRORA3.Model;
using Clerk.CaseManagement.GALRORA.Contracts.Model;

namespace Benchmark.Integration.Push.GALRORA3.Mapping
{
    static class Mapper
    {
    }
}
