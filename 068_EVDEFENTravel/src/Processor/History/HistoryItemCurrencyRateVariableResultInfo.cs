/*
 * Records how a currency-rate variable was calculated and renders that record in history. One
 * RecordAsync overload stores only an error message with the variable name. The other stores the
 * raw rate, the final rate, the configured decimals and markup, and the source, country,
 * currencies and date of the rate. ShowTitle and ShowDetails look at ErrorMessage first: a failed
 * calculation shows only its message, and a successful one shows a multi-line rate report.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Variables;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemCurrencyRateVariableResultInfo : HistoryItemBase
{
    public class Data
    {
        public string ErrorMessage { get; set; }
        public string VariableName { get; set; }
        public double RateValue { get; set; }
        public double FinalRateValue { get; set; }
        public int? DecimalsCount { get; set; }
        public string RateSource { get; set; }
        public string RealRateSource { get; set; }
        public string RateId { get; set; }
        public string RateCountry { get; set; }
        public DateTime? RateDate { get; set; }
        public string Markup { get; set; }
        public string FromCurrency { get; set; }
        public string ToCurrency { get; set; }
    }

    private const int Id = 6103;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemCurrencyRateVariableResultInfo() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Error overload: only ErrorMessage and VariableName are set, and the numeric fields keep
    /// their defaults.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, CurrencyRateVariableSource variableSource, string errorMessage, CancellationToken ct = default) =>
        RecordAsync(context, Id, ItemClass, null, new Data{ErrorMessage = errorMessage, VariableName = variableSource.ParentVariableName}, ct);

    /// <summary>
    /// Success overload: rateInfo.value is the raw rate. The rate object may be null, which leaves
    /// its source, id, country, currencies and date null.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, CurrencyRateVariableSource variableSource, 
        (double value, BrivoLio.CurrencyRate rate) rateInfo, double finalRateValue, CancellationToken ct = default) =>
        RecordAsync(context, Id, ItemClass, null,
            new Data
            {
                VariableName = variableSource.ParentVariableName,
                RateValue = rateInfo.value,
                DecimalsCount = variableSource.DecimalCount,
                FinalRateValue =  finalRateValue,
                RateSource = RateSourceEnumHelper.ToHumanString(variableSource.RateSource),
                RealRateSource = rateInfo.rate?.Source,
                RateId = rateInfo.rate?.Id,
                RateCountry = rateInfo.rate?.CountryCode,
                FromCurrency = rateInfo.rate?.FromCurrencyCode,
                ToCurrency = rateInfo.rate?.ToCurrencyCode,
                RateDate = rateInfo.rate?.Date,
                Markup = variableSource.Markup
            }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Three cases: no data gives a generic title; no error gives a title naming the variable;
        // an error gives an empty title, and the message appears in the details instead.
        return data == null ? "Rate variable calculation result" : string.IsNullOrWhiteSpace(data.ErrorMessage) ? $"Rate variable {data.VariableName} calculation result" : "";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if(data == null) return null;

        if (!string.IsNullOrWhiteSpace(data.ErrorMessage)) return data.ErrorMessage;

        return $"Rate info for variable {data.VariableName}:\n" +
               $"From currency:  {data.FromCurrency}\n" +
               $"To currency:    {data.ToCurrency}\n" +
               $"Rate source:    {data.RealRateSource}\n" +
               $"Rate country:   {data.RateCountry}\n" +
               $"Rate date:      {data.RateDate?.ToString("d")}\n" +
               $"Exchange rate:  {data.RateValue}\n" +
               $"Market up rate: {data.FinalRateValue.ToString("F" + (data.DecimalsCount ?? 5), GlobalSettings.BackofficeCulture)}{(string.IsNullOrWhiteSpace(data.Markup) ? "" : " (" + data.Markup + ")")}";
    }
}
