using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Commissions;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Событие - Комиссия найдена для авиакомпании (к билету/запросу).
/// </summary>
public class HistoryItemFoundCommission : HistoryItemBase
{
    /// <summary>
    /// Id события - Комиссия найдена для авиакомпании (к билету/запросу).
    /// </summary>
    private const int Id = 1072;

    /// <summary>
    /// Категория события - Комиссия найдена для авиакомпании (к билету/запросу).
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Создает экземпляр события.
    /// </summary>
    public HistoryItemFoundCommission() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Записывает событие.
    /// </summary>
    public static void Record(DataContext context, string iataCode, string carrierCode, CommissionRule rule,
        RuleSelectTypeEnum selectType = RuleSelectTypeEnum.First)
    {
        // Only the rule's name, default flag and commission text are copied, not the rule itself.
        var data = new Data
        {
            IataCode = iataCode,
            CarrierCode = carrierCode,
            RuleName = rule.Name,
            IsDefault = rule.IsDefault,
            Commission = rule.Commission,
            SelectType = selectType
        };

        FastRecord(context, Id, ItemClass, null, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return (data == null) ? "Found commission with rule:" : $"Found commission with \"{data.RuleName}\" rule for {data.CarrierCode} carrier:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var result = new StringBuilder();
        // Only one rule line appears: a named default rule, a named rule, or the bare "Default
        // rule" when the rule has no name.
        if (data.IsDefault && !string.IsNullOrWhiteSpace(data.RuleName))
            result.Append("Default rule with name: ").Append(data.RuleName).AppendLine();
        else if (!string.IsNullOrWhiteSpace(data.RuleName))
            result.Append("Rule name: ").Append(data.RuleName).AppendLine();
        else if (data.IsDefault)
            result.AppendLine("Default rule");

        if (!string.IsNullOrWhiteSpace(data.IataCode))
            result.Append("Iata: ").Append(data.IataCode).AppendLine();

        if (!string.IsNullOrWhiteSpace(data.CarrierCode))
            result.Append("Carrier code: ").Append(data.CarrierCode).AppendLine();

        // A missing selection type is shown as the enum default.
        result.Append("Rule selection type: ").Append(data.SelectType.GetValueOrDefault().ToHumanString()).AppendLine();

        // The commission text is always appended last, even when it is empty.
        result.AppendLine(data.Commission);

        return result.ToString();
    }

    /// <summary>
    /// Детали события - Комиссия найдена для авиакомпании (к билету/запросу).
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Атрибут IATACode
        /// </summary>
        public string IataCode { get; set; }

        /// <summary>
        /// Код авиакомпании.
        /// </summary>
        public string CarrierCode { get; set; }

        /// <summary>
        /// Атрибут Name
        /// </summary>
        public string RuleName { get; set; }

        /// <summary>	
        /// Комиссия	
        /// </summary>	
        public string Commission { get; set; }

        /// <summary>
        /// Marks whether the commission came from a default rule; this changes the first details
        /// line.
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Способ выбора среди подходящих правил.
        /// </summary>
        public RuleSelectTypeEnum? SelectType { get; set; }
    }
}
