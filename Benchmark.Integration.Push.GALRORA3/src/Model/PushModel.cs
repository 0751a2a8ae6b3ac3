/*
 * Cases to push in one pass, split by kind of change, plus the time that is saved as last run once
 * the pass fully succeeds.
 */
using System;
using System.Collections.Generic;

namespace Benchmark.Integration.Push.GALRORA3.Model
{
    class PushModel
    {
        public PushModel()
        {
            DeleteCase = new List<CaseModel>();
        }
        public List<CaseModel> DeleteCase { get; set; }
        public List<CaseModel> UpdateCase { get; set; }
        public List<CaseModel> UpdateCharges { get; set; }
        public List<CaseModel> UpdateParties { get; set; }

        public DateTime LastRan { get; set; }
    }
}
