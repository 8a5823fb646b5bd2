/*
 * Finds where a custom variable is referenced in active processing schemes. It loads each scheme
 * that is not deleted and has an activation value, then asks every step whether it uses the
 * variable by id or name. It returns one tuple per matching step, holding the scheme guid,
 * version, step id and step title.
 */
using BrivoLio;
using BrivoLio.Variables;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Variables
{
    public static class SchemeCustomVariableExtention
    {
        public static async Task<List<(Guid schemeGuid, int schemeVersion, Guid stepId, string stepTitle)>> IsUsedInActiveSchemeAsync(this CustomVariable customVariable, DataContext context, CancellationToken ct)
        {
            List<(Guid schemeGuid, int schemeVersion, Guid stepId, string stepTitle)> ret = new List<(Guid schemeGuid, int schemeVersion, Guid stepId, string stepTitle)>();
            // Active means the deleted flag is false and activated is not null. An empty search
            // result gives an empty list.
            List<Scheme> activeSchemes = await ObjectFabric.SearchObjectsAsync<Scheme>(new List<BackendParameter>
            {
                new BackendParameter("deleted", false),
                new BackendParameter("activated", null, BackendParameterCompareEnum.IsNotNull),
            }, context, false, ct).ConfigureAwait(false);
            foreach (Scheme scheme in activeSchemes)
            {
                // Check all steps of scheme
                foreach (Step step in scheme?.Steps ?? new List<Step>())
                {
                    // A failing check is logged at Debug level and skips only that step, so one
                    // broken step cannot stop the scan of the rest.
                    try
                    {
                        if (await step.IsUseVariableAsync(context, customVariable.Id, customVariable.Name, ct).ConfigureAwait(false))
                            ret.Add((scheme?.SchemeGuid ?? Guid.Empty, scheme?.VersionNumber ?? 0, step.Id, step.Title));
                    }
                    catch (Exception ex)
                    {
                        string reason = BelbeRix.Web.Utils.GetOriginalExceptionMessage(ex);
                        Serilog.Log.ForContext(typeof(SchemeCustomVariableExtention)).Debug("Unable to check if custom variable used by step {StepId} of scheme {SchemeId}: {Reason}", step.Id, scheme?.Id, reason);
                    }
                }
            }
            return ret;
        }
    }
}
