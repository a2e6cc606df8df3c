using System.Collections.Generic;

namespace FenvaLio
{
    public static class Constants
    {
        /// <summary>
        /// UniqueID of the project summary task, the step MS Project makes itself.
        /// </summary>
        public const string ProjectSummaryTaskId = "0";

        /// <summary>
        /// Ids of steps that MS Project generates rather than the planner.
        /// </summary>
        public static IEnumerable<string> GetGeneratedIds()
        {
            return new[] { ProjectSummaryTaskId };
        }
    }
}
