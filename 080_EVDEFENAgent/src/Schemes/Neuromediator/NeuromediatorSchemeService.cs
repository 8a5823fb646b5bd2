/*
 * Builds text that describes a scheme, in two forms. GetSchemeHeaderContext writes a Markdown
 * header: the name, the description, a purpose sentence chosen by scheme type name and, for
 * GDS-related schemes, a settings block with the GDS, operational PCC and home city.
 * GetSchemeFlowchartContext builds one Mermaid flowchart and reuses its StepMap both for the
 * per-step JSON objects from NeuromediatorService.GetSchemeSteps and for the key-to-step map
 * returned next to the serialized JSON. Because all three come from the same flowchart instance,
 * the flowchart text, the steps array and StepMap stay consistent.
 */
using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Schemes.Flowchart;
using EVDEFEN.Agent.Schemes.Neuromediator.Data;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Web.Services.Assistant;
using EVDEFEN.Web.Services.Assistant.Data;

namespace EVDEFEN.Agent.Schemes.Neuromediator
{
    /// <summary>
    /// A service for working with schemes within the Neuromediator project.
    /// </summary>
    public static class NeuromediatorSchemeService
    {
        /// <summary>
        /// Gets the context of the header from the scheme.
        /// </summary>
        /// <param name="scheme">Scheme from which the header context is derived.</param>
        /// <param name="context">Application-related data.</param>
        /// <returns>Header context</returns>
        public static string GetSchemeHeaderContext(Scheme scheme, DataContext context)
        {
            // A null Name concatenates as empty text, so the label line is always written.
            string description = "**Scheme name**: " + scheme?.Name + Environment.NewLine + Environment.NewLine;

            // The description is followed by three line breaks, which leave blank lines in the
            // Markdown before the next section; whitespace-only descriptions are skipped.
            if (!string.IsNullOrWhiteSpace(scheme?.Description))
                description += scheme.Description + Environment.NewLine + Environment.NewLine + Environment.NewLine;

            // Scheme type names missing from GetSchemeDestination give null, and then no purpose
            // sentence is written.
            string schemeDestination = GetSchemeDestination(scheme.GetSchemeTypeName());
            if (!string.IsNullOrEmpty(schemeDestination))
                description += schemeDestination + Environment.NewLine + Environment.NewLine;

            // When IsGdsRelated is false, the header ends after the name, description and purpose
            // sentence.
            if (!scheme.IsGdsRelated())
                return description;

            // This produces output such as "#### Scheme settings:", then a blank line, then
            // "**GDS**: X". Each later line starts with its own line break.
            description += "#### Scheme settings:" + Environment.NewLine;
            var gdsType = scheme.GetGdsType();
            description += Environment.NewLine + $"**GDS**: {gdsType}";

            // Eltatra has no fixed operational PCC, so a fixed sentence replaces the PCC and
            // home city lines.
            if (gdsType.IsEltatraGds())
            {
                description += Environment.NewLine + "**Operational PCC**: selected dynamically based on the PCC where the booking is created.";
            }
            else
            {
                // The GDS-specific name for a PCC fills the label, giving "**Operational {name}**:
                // value".
                string gdsPccName = gdsType.PccName();

                // An operational PCC is read only from a GdsSchemeType. For other scheme types, or
                // when the value is blank, that line is omitted.
                if (scheme?.SchemeType is GdsSchemeType gdsSchemeType)
                {
                    string operationalPcc = gdsSchemeType?.GetOperationalPcc();
                    if (!string.IsNullOrWhiteSpace(operationalPcc))
                        description += Environment.NewLine + $"**Operational {gdsPccName}**: " + operationalPcc;
                }

                // GetHome uses the data context to give the home timezone and home city code as a
                // pair.
                var (dateTimeZone, homeCode) = scheme.GetHome(context);

                // The timezone is printed only under a non-empty home code, so a timezone without
                // a code is dropped.
                if (homeCode.IsNotEmpty())
                {
                    description += Environment.NewLine + "**Operational home city code**: " + homeCode;
                    if (dateTimeZone is not null)
                        description += Environment.NewLine + $"**Operational home city timezone**: {dateTimeZone}";
                }
            }

            return description;
        }

        /// <summary>
        /// Maps a scheme type name to a one-sentence purpose. Three reservation types share the
        /// same sentence, and any unlisted name gives null.
        /// </summary>
        private static string GetSchemeDestination(string schemeType) => schemeType switch
        {
            "GdsSimpleSchemeType" => "This scheme processes reservations.",
            nameof(GdsOptimizationSchemeType) => "This scheme processes reservations.",
            nameof(GdsOrchestrationSchemeType) => "This scheme processes reservations.",
            nameof(GdsTktSchemeType) => "This scheme processes tickets.",
            nameof(GdsEmdSchemeType) => "This scheme processes EMDs.",
            nameof(BackofficeSchemeType) => "This scheme automates mid-office processes.",
            _ => null,
        };

        /// <summary>
        /// Gets the schema context from the scheme.
        /// </summary>
        /// <param name="scheme">The scheme from which the schema context is derived.</param>
        /// <param name="context">Application data context.</param>
        /// <returns>Schema context.</returns>
        public static SchemeDescriptionResponse GetSchemeFlowchartContext(Scheme scheme, DataContext context)
        {
            // Holds two properties, "flowchart" (Mermaid text) and "steps" (JSON array), which are
            // serialized together into Description.
            JObject jSchema = new();

            // The flowchart is built only once, so the steps and the step map below use exactly
            // the same StepMap entries.
            MermaidFlowchart flowchart = FlowchartService.GetFlowchart(scheme, keepIds: true, context);
            jSchema["flowchart"] = flowchart.ToString();

            JArray steps = NeuromediatorService.GetSchemeSteps(scheme, flowchart, context);
            jSchema["steps"] = steps;

            // Turns each StepMap entry into a response entry under the same key, holding the step
            // Id as a string and its Title. Callers can then resolve flowchart node keys back to
            // steps.
            var stepMap = flowchart.StepMap.ToDictionary(
                n => n.Key,
                m => new Agent.Schemes.Data.ResponseSchemeStep
                {
                    Id = m.Value.Id.ToString(),
                    Title = m.Value.Title
                });

            return new SchemeDescriptionResponse
            {
                Description = AssistantUtils.ObjectToString(jSchema),
                StepMap = stepMap
            };
        }
    }
}
