/*
 * Debug entry written when a tax rule is considered for a tax code, noting whether the rule is
 * active. Record stores the code, the rule name (null when no rule is passed) and the active flag.
 * The title and details are built from these three values.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemTaxRuleChecking : HistoryItemBase
    {
        private const int Id = 1091;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemTaxRuleChecking()
            : base(Id, ItemClass)
        {
        }
        
        /// <summary>
        /// active defaults to true, so callers only need to pass it to mark a disabled rule.
        /// </summary>
        public static void Record(DataContext context, string taxCode, Rule? rule, bool active = true)
        {
            FastRecord(context, Id, ItemClass, null, new Data
            {
                TaxCode = taxCode,
                RuleName = rule?.Name,
                IsActive = active
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            return $"Tax rule \"{data.RuleName}\" for {data.TaxCode} tax checking:";
        }
        
        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            var sb = new StringBuilder();

            // An active rule produces "Checking tax rule ... for: CODE". A disabled rule produces
            // the not-processed sentence followed directly by the tax code on the same line.
            if (data.IsActive)
                sb.Append($"Checking tax rule \"{data.RuleName}\" for: ").AppendLine(data.TaxCode);
            else
                sb.Append($"The rule \"{data.RuleName}\" is checked but will not be processed due to the rule being disabled.").AppendLine(data.TaxCode);
            return sb.ToString();
        }

        public class Data
        {
            public string TaxCode { get; set; }
            public string? RuleName { get; set; }
            public bool IsActive { get; set; }
        }
    }
}
