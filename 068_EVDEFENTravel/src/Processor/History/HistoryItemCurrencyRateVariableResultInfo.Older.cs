/*
 * Records and renders the history event that explains how a currency rate variable got its value.
 * There are two Record overloads that store a Data payload. The error overload stores only the
 * variable name and the message. The success overload stores the raw rate, the fields of the rate
 * record used, the final value, the decimal count and the markup. ShowTitle and ShowDetails read
 * that payload back, and both branch on whether ErrorMessage is blank. On the error path the
 * details are just the message.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Security.CryptoEngines;
using EVDEFEN.Travel.Variables;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Событие. Детали подсчета значений переменных RateVariable
/// </summary>
public class HistoryItemCurrencyRateVariableResultInfo : HistoryItemBase
{
    private const int Id = 6103;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Создает экземпляр события.
    /// </summary>
    public HistoryItemCurrencyRateVariableResultInfo() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Записывает событие.
    /// </summary>
    public static HistoryEvent Record(DataContext context,
        CurrencyRateVariableSource variableSource, string errorMessage)
    {
        // Error overload: apart from the variable name and message, all numeric and rate fields
        // keep their defaults (zero or null).
        return Record(context, Id, ItemClass, null, new Data
        {
            ErrorMessage = errorMessage,
            VariableName = variableSource.ParentVariableName,
        });
    }

    public static HistoryEvent Record(DataContext context, CurrencyRateVariableSource variableSource,
        (double Value, CurrencyRate Rate) rateInfo, double finalRateValue)
    {
        // rateInfo.Rate may be null, in which case every rate-record field stays null while
        // RateValue is still stored. RateSource holds the configured source as readable text.
        // RealRateSource holds the source of the rate actually used.
        return Record(context, Id, ItemClass, null,
            new Data
            {
                VariableName = variableSource.ParentVariableName,
                RateValue = rateInfo.Value,
                DecimalsCount = variableSource.DecimalCount,
                FinalRateValue = finalRateValue,
                RateSource = variableSource.RateSource.ToHumanString(),
                RealRateSource = rateInfo.Rate?.Source,
                RateId = rateInfo.Rate?.Id,
                RateCountry = rateInfo.Rate?.CountryCode,
                FromCurrency = rateInfo.Rate?.FromCurrencyCode,
                ToCurrency = rateInfo.Rate?.ToCurrencyCode,
                RateDate = rateInfo.Rate?.Date,
                Markup = variableSource.Markup
            });
    }

    /// <summary>
    /// Отображает название события.
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // With an error present the title is deliberately empty, so only the message from
        // ShowDetails is seen. With no payload a generic title is returned.
        return data != null
            ? (string.IsNullOrWhiteSpace(data.ErrorMessage)
                ? "Rate variable " + data.VariableName + " calculation result"
                : "")
            : "Rate variable calculation result";
    }

    /// <summary>
    /// Отображает детали события.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // Checking the error first means a failed calculation never shows the rate table with zero
        // values.
        if (!string.IsNullOrWhiteSpace(data.ErrorMessage))
        {
            return data.ErrorMessage;
        }

        // The final value uses an "F" format whose digit count defaults to 5 when DecimalsCount is
        // null. For example, DecimalsCount 2 and 1.23456 give "1.23" in BackofficeCulture. Markup
        // is appended in parentheses only when it is not blank.
        return $"Rate info for variable {data.VariableName}:\n" +
               $"From currency:  {data.FromCurrency}\n" +
               $"To currency:    {data.ToCurrency}\n" +
               $"Rate source:    {data.RealRateSource}\n" +
               $"Rate country:   {data.RateCountry}\n" +
               $"Rate date:      {data.RateDate?.ToString("d")}\n" +
               $"Exchange rate:  {data.RateValue}\n" +
               $"Market up rate: {
                   data.FinalRateValue.ToString("F" + data.DecimalsCount.GetValueOrDefault(5),
                       GlobalSettings.BackofficeCulture)
               }{(string.IsNullOrWhiteSpace(data.Markup) ? "" : " (" + data.Markup + ")")}";
    }

    /// <summary>
    /// Детали события.
    /// </summary>
    public class Data
    {
        public string ErrorMessage { get; set; }
        public string VariableName { get; set; }
        public double RateValue { get; set; }
        public double FinalRateValue { get; set; }
        /// <summary>
        /// Nullable so that events without a decimal count fall back to 5 digits in ShowDetails.
        /// </summary>
        public int? DecimalsCount { get; set; }
        public string RateSource { get; set; }
        public string RealRateSource { get; set; }
        public string RateId { get; set; }
        public string RateCountry { get; set; }
        public DateTime? RateDate { get; set; }
        public string Markup { get; set; }
        public string FromCurrency { get; set; }

        /// <summary>
        /// В валюту
        /// </summary>
        public string ToCurrency { get; set; }
    }
}
