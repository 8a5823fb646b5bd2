/*
 * Holds helpers for the scheme description code. GetSchemeSteps turns the flowchart's StepMap into
 * intermediate JSON objects, GetConditionLevel places a condition instance in a ConditionLevel by
 * its runtime type, and GetTemplate reads a ".txt" template located relative to the entry
 * assembly. The methods share no state; GetSchemeSteps is given a flowchart that its caller has
 * already built.
 */
using Newtonsoft.Json.Linq;
using Serilog;
using System.Reflection;
using EVDEFEN.Agent.Schemes.Neuromediator.Data;
using EVDEFEN.Agent.Schemes.Neuromediator.Helpers;
using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Web.Services.Assistant.Data;

namespace EVDEFEN.Agent.Schemes.Neuromediator
{
    /// <summary>
    /// Main service for the Neurocoordinator scheme.
    /// </summary>
    public static class NeuromediatorService
    {
        /// <summary>
        /// Makes one JSON object per StepMap entry, in the map's enumeration order. The keys are
        /// taken but not used, so only the step values reach the output.
        /// </summary>
        public static JArray GetSchemeSteps(Scheme scheme, MermaidFlowchart flowchart, DataContext context)
        {
            var schemeTypeName = scheme.GetSchemeTypeName();
            // Copies the map into an array before the loop, so the loop works on a fixed set of
            // entries.
            var allSteps = flowchart.StepMap.Select(n => (n.Key, n.Value)).ToArray();

            JArray steps = [];
            foreach (var pair in allSteps)
            {
                JObject jStep = IntermediateStepHelper.StepToIntermediateObject(pair.Value, schemeTypeName, context);
                steps.Add(jStep);
            }

            return steps;
        }

        /// <summary>
        /// The first matching arm wins. Two different CouponCondition types, a ticket one and an
        /// EMD one, are fully qualified so they map to different levels. Every other condition
        /// falls to Common.
        /// </summary>
        public static ConditionLevel GetConditionLevel(EVDEFEN.Processor.ICondition condition)
        {
            return condition switch
            {
                TicketCondition => ConditionLevel.Ticket,
                EVDEFEN.Travel.Processor.Conditions.TicketConditions.CouponCondition => ConditionLevel.TicketCoupon,
                EmdCondition => ConditionLevel.Emd,
                EVDEFEN.Travel.Processor.Conditions.EmdConditions.CouponCondition => ConditionLevel.EmdCoupon,
                _ => ConditionLevel.Common
            };
        }

        /// <summary>
        /// Gets a template by its name and location.
        /// </summary>
        /// <param name="templateName">The name of the template to retrieve.</param>
        /// <param name="templateLocation">The location of the template to retrieve.</param>
        /// <returns>Returns a string of the template by its name and location.</returns>
        /// <exception cref="Exception">Thrown if no template is found by name and location.</exception>
        public static string GetTemplate(string templateName, string templateLocation)
        {
            // GetEntryAssembly can return null when there is no managed entry point, so that case
            // fails early with a clear message.
            var assembly = Assembly.GetEntryAssembly() ?? throw new Exception("Unable to get entry assembly.");

            // Uri.LocalPath turns the assembly location into a plain file system path before its
            // directory is taken.
            var executingAssemblyPath = new Uri(assembly.Location).LocalPath;
            executingAssemblyPath = Path.GetDirectoryName(executingAssemblyPath)
                ?? throw new Exception("Unable to get entry assembly location.");

            // Example: with templateLocation "Templates" and templateName "Header", the file read
            // is "<entry assembly directory>/Templates/Header.txt". A rooted templateLocation
            // replaces the base directory, as Path.Combine does.
            string path = Path.Combine(executingAssemblyPath, templateLocation);
            string fullTemplateName = Path.Combine(path, templateName + ".txt");

            // A missing file throws here, before the try block, so that case is not logged.
            if (!File.Exists(fullTemplateName))
                throw new Exception($"Unable to get \"{templateName}\" template from the \"{templateLocation}\" location.");

            try
            {
                return File.ReadAllText(fullTemplateName);
            }
            catch (Exception e)
            {
                // Read failures are logged with the template name and location, then rethrown with
                // the innermost message added and the original exception kept as the inner
                // exception.
                Log.ForContext(typeof(NeuromediatorService)).Error(e, "Unable to get {TemplateName} template from the {TemplateLocation} location",
                    templateName, templateLocation);
                string originalExceptionMessage = BelbeRix.Web.Utils.GetOriginalExceptionMessage(e);

                throw new Exception($"Unable to get \"{templateName}\" template from the \"{templateLocation}\" location: {originalExceptionMessage}.", e);
            }
        }
    }
}
