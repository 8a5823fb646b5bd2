/*
 * Builds instruction texts for the scheme agents by loading a named template and replacing one
 * {{...}} placeholder with a list of steps, a list of conditions or a scheme description. The
 * global step and condition lists are fetched once and kept in static fields for the life of the
 * process. Per-scheme step and condition messages are first looked up in the OpenSearch-backed
 * memory by node kind, GDS, scheme type and audience. On a miss, the filled template is built and
 * stored there, so later calls with the same key skip the markdown build. The scheme message joins
 * a header and the flowchart JSON into one markdown block.
 */
using Newtonsoft.Json.Linq;
using System.Text;
using EVDEFEN.Agent.Schemes.Knowledge;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Memory;
using EVDEFEN.Agent.Schemes.Memory.Data;
using EVDEFEN.Agent.Schemes.Neuromediator;
using EVDEFEN.Agent.Helpers;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Web.Services.Assistant;

namespace EVDEFEN.Agent.Schemes.Utils
{
    /// <summary>
    /// Provides utilities for working with scheme documentation,
    /// including loading all steps, conditions, and scheme descriptions.
    /// </summary>
    public static class SchemeMessageUtils
    {
        /// <summary>
        /// A placeholder is written as its name between these marks, e.g. {{ALL_STEPS}}, and is
        /// replaced by an exact, case-sensitive string match.
        /// </summary>
        private const string StartPlaceholderMark = "{{";
        private const string EndPlaceholderMark = "}}";

        #region AllSteps Part

        private const string AllStepsPlaceholder = "ALL_STEPS";
        private static JArray? _allSteps;

        /// <summary>
        /// Loads the template and substitutes the brief step list as serialized by JArray.ToString.
        /// A template without {{ALL_STEPS}} comes back unchanged. The template is assumed non-null
        /// because of the null-forgiving read.
        /// </summary>
        public static string GetAllSteps(string instructionName, string instructionPath, DataContext context)
        {
            string def = InstructionHelper.Get(instructionName, instructionPath)!;
            var allSteps = GetAllSteps(context);

            return def.Replace(StartPlaceholderMark + AllStepsPlaceholder + EndPlaceholderMark, allSteps.ToString());
        }

        private static JArray GetAllSteps(DataContext context)
        {
            // The first call fills the cache from its context; later calls return the same array
            // and ignore their context argument.
            return _allSteps ??= KnowledgeSchemeStepJsonService.GetBriefList(context);
        }

        #endregion

        #region SchemeSteps Part

        private const string SchemeTypeStepsPlaceholder = "SCHEME_TYPE_STEPS";

        /// <summary>
        /// Returns the cached filled text when memory has one, otherwise builds and stores it.
        /// forUser is part of the key, so the user and non-user variants are stored separately.
        /// </summary>
        public static string GetSchemeTypeStepsMessage(
            Scheme scheme, string instructionName, string instructionPath, bool forUser, DataContext context)
        {
            OpenSearchService memoryService = new();

            string? def = memoryService.GetSchemeAvailableNodes(
                NodeKind.Step, scheme.GetGdsType(), scheme.GetSchemeTypeName(), forUser);
            if (def != null)
                return def;

            string template = InstructionHelper.Get(instructionName, instructionPath)!;

            string steps = GetSchemeMarkdownService.GetSteps(scheme, forUser, context);
            def = template.Replace(StartPlaceholderMark + SchemeTypeStepsPlaceholder + EndPlaceholderMark, steps);

            // Stores the whole filled template, not only the step list, so the next lookup can
            // return it directly.
            memoryService.AddSchemeAvailableNodes(new SchemeAvailableNodes()
            {
                NodeKind = NodeKind.Step, Gds = scheme.GetGdsType(), SchemeType = scheme.GetSchemeTypeName(), ForUsers = forUser, Nodes = def
            });

            return def;
        }

        #endregion

        #region AllConditions Part

        private const string AllConditionsPlaceholder = "ALL_CONDITIONS";
        private static JArray? _allConditions;

        public static string GetAllConditions(string instructionName, string instructionPath)
        {
            string def = InstructionHelper.Get(instructionName, instructionPath)!;
            var allConditions = GetAllConditions();

            return def.Replace(StartPlaceholderMark + AllConditionsPlaceholder + EndPlaceholderMark, allConditions.ToString());
        }

        /// <summary>
        /// Uses the same one-time caching as the step list, but the condition list needs no data
        /// context.
        /// </summary>
        private static JArray GetAllConditions()
        {
            return _allConditions ??= KnowledgeSchemeConditionJsonService.GetBriefList();
        }

        #endregion

        #region SchemeConditions Part

        private const string SchemeTypeConditionsPlaceholder = "SCHEME_TYPE_CONDITIONS";

        /// <summary>
        /// Mirrors GetSchemeTypeStepsMessage for conditions, but takes the scheme type name and GDS
        /// directly instead of a Scheme.
        /// </summary>
        public static string GetSchemeTypeConditions(
            string schemeTypeName, GdsEnum schemeGds, string instructionName, string instructionPath, bool forUser)
        {
            OpenSearchService memoryService = new();
            string? def = memoryService.GetSchemeAvailableNodes(NodeKind.Condition, schemeGds, schemeTypeName, forUser);
            if (def != null)
                return def;

            string template = InstructionHelper.Get(instructionName, instructionPath)!;

            string conditions = GetSchemeMarkdownService.GetConditions(schemeTypeName, schemeGds, forUser);
            def = template.Replace(StartPlaceholderMark + SchemeTypeConditionsPlaceholder + EndPlaceholderMark, conditions);

            memoryService.AddSchemeAvailableNodes(new SchemeAvailableNodes()
            {
                NodeKind = NodeKind.Condition, Gds = schemeGds, SchemeType = schemeTypeName, ForUsers = forUser, Nodes = def
            });

            return def;
        }

        #endregion

        #region SchemeDiagram Part

        private const string SchemeContextHeader = "### Current scheme";
        private const string SchemeFlowchartHeader = "#### The scheme flowchart";

        /// <summary>
        /// The output is "### Current scheme", a blank line, the header text, a blank line, "####
        /// The scheme flowchart", a blank line, then the flowchart description between &lt;json&gt;
        /// and &lt;/json&gt; lines, with no trailing newline.
        /// </summary>
        public static string GetSchemeMessage(Scheme scheme, DataContext context)
        {
            string schemeHeader = NeuromediatorSchemeService.GetSchemeHeaderContext(scheme, context);
            var flowchart = NeuromediatorSchemeService.GetSchemeFlowchartContext(scheme, context);

            StringBuilder sb = new();
            sb.AppendLine(SchemeContextHeader).AppendLine();
            sb.AppendLine(schemeHeader).AppendLine();
            sb.AppendLine(SchemeFlowchartHeader).AppendLine();
            sb.AppendLine("<json>");
            sb.AppendLine(flowchart.Description);
            sb.Append("</json>");
            return sb.ToString();
        }

        private static string GetSchemeKey(string schemeTypeName, GdsEnum gds)
        {
            return $"{schemeTypeName}_{gds}";
        }

        #endregion
    }
}
