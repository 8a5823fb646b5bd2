using System;
using System.Collections.Generic;

namespace EVDEFEN.Web.Services.SchemeTree.Data
{
    /// <summary>
    /// Search result steps for scheme
    /// </summary>
    public class SchemeSearchSteps
    {
        /// <summary>
        /// Starts with exactly one step, so a scheme found by a step search always carries at least
        /// that step. Later matches are added to Steps.
        /// </summary>
        public SchemeSearchSteps(Guid schemeGuid, int schemeVersion, string stepId, string stepTitle)
        {
            SchemeGuid = schemeGuid;
            SchemeVersion = schemeVersion;
            // Steps has a private setter, so callers can add to this list but never replace it.
            Steps = new List<SchemeSearchStep>
                {
                    new SchemeSearchStep(stepId, stepTitle)
                };
        }

        /// <summary>
        /// Scheme compound key guid
        /// </summary>
        public Guid SchemeGuid { get; private set; }

        /// <summary>
        /// Scheme compound key version
        /// </summary>
        public int SchemeVersion { get; private set; }

        /// <summary>
        /// Search steps
        /// </summary>
        public IList<SchemeSearchStep> Steps { get; private set; }
    }
}
