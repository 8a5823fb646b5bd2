using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Variables;
using BelbeRix.Similar;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// Checks the value of a custom variable with a string return type, read from the objects of
    /// the work item: with <see cref="ConditionTextTypeEnum.FreeText"/> the value must include
    /// <see cref="Text"/> (case-insensitive), with <see cref="ConditionTextTypeEnum.RegEx"/> it
    /// must match the expression. A variable that is missing or not a string makes the check false.
    /// </summary>
    public class CheckCustomVariableCondition : Condition
    {
        public CheckCustomVariableCondition() : base("Variables")
        {
        }

        [Similar]
        public string? VariableName { get; set; }

        [Similar]
        public string? Text { get; set; }

        [Similar]
        public ConditionTextTypeEnum TextType { get; set; } = ConditionTextTypeEnum.FreeText;

        public override string DisplayName => "Custom variable check";

        public override bool HasProperties => true;

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var variable = string.IsNullOrWhiteSpace(VariableName)
                ? null
                : await VariablesService.GetCustomVariableAsync(context, VariableName, ct).ConfigureAwait(false);

            if (variable?.Source == null || variable.Source.ReturnType != typeof(string))
            {
                await HistoryEventVariableNotFound.RecordAsync(context, VariableName, this, ct).ConfigureAwait(false);
                return False;
            }

            var objects = await item.GetAllObjectsAsync(context, ct).ConfigureAwait(false);
            var value = (await variable.Source.GetValueAsync(context, objects, ct).ConfigureAwait(false))?.ToString() ?? string.Empty;

            if (string.IsNullOrEmpty(Text)) return TrueFalse(value.Length > 0);

            return TrueFalse(TextType == ConditionTextTypeEnum.RegEx
                ? Regex.IsMatch(value, Text, RegexOptions.None, TimeSpan.FromSeconds(5))
                : value.Contains(Text, StringComparison.OrdinalIgnoreCase));
        }
    }
}
