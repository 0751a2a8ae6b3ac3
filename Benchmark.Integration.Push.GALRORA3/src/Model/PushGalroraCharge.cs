/*
 * Charge row as read for pushing, carrying the case number the worker groups sends by and the
 * application ID passed with them.
 */
using System;
using Benchmark.Integration.Push.GALRORA3.ECaseService;
using Clerk.CaseManagement.GALRORA.Contracts.Model;

namespace Benchmark.Integration.Push.GALRORA3.Model
{
    class PushGalroraCharge : GalroraCharge
    {
        public string UniformCaseNumber { get; set; }
        public applicationID ApplicationId { get; set; }
    }
}
