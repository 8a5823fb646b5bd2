/*
 * Holds the result of a single price-threshold check and renders it as text or HTML. Every value
 * comes in through the constructor and is read-only afterwards. GetName builds a description of
 * the rule from the compared amount kind, the previous amount kind, the stored-quote requirement
 * and the currency-rate requirement. Print and PrintHtml write the label of the previous value,
 * the optional segment list, a table of threshold, current, previous and increase amounts, the
 * optional message, and whether the limit was exceeded. The label comes from GetValueName, which
 * throws for enum values it does not list, so both print methods can throw as well.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF.History;

public class ThresholdVisualizer
{
    /// <summary>
    /// Both JSON libraries rebuild the object through this constructor; no argument is validated.
    /// </summary>
    [JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public ThresholdVisualizer(bool? hasActualTodayPq, AmountChangeTypeEnum amountChangeType,
        MoneyThreshold usedThreshold,
        AmountTypeEnum comparedAmounts, PreviousAmountTypeEnum previousAmountType, bool isAltToReferenceUsed, MoneyValue previousValue, MoneyValue currentValue, MoneyValue increaseAbsolute, decimal increasePercentage, GdsStartActionEnum action, string currency,
        bool triggered, string paxType, string segments, string message)
    {
        HasActualTodayPq = hasActualTodayPq;
        AmountChangeType = amountChangeType;
        UsedThreshold = usedThreshold;
        ComparedAmounts = comparedAmounts;
        PreviousAmountType = previousAmountType;
        IsAltToReferenceUsed = isAltToReferenceUsed;
        PreviousValue = previousValue;
        CurrentValue = currentValue;
        IncreaseAbsolute = increaseAbsolute;
        IncreasePercentage = increasePercentage;
        Action = action;
        Currency = currency;
        Triggered = triggered;
        PaxType = paxType;
        Segments = segments;
        Message = message;
    }

    /// <summary>
    /// Null means the rule does not depend on a stored quote, and GetName then leaves that
    /// requirement out.
    /// </summary>
    public bool? HasActualTodayPq { get; }
    public AmountChangeTypeEnum AmountChangeType { get; }

    public MoneyThreshold UsedThreshold { get; }

    public AmountTypeEnum ComparedAmounts { get; }

    public PreviousAmountTypeEnum PreviousAmountType { get; }

    public bool IsAltToReferenceUsed { get; }

    public MoneyValue PreviousValue { get; }

    public MoneyValue CurrentValue { get; }

    public MoneyValue IncreaseAbsolute { get; }

    public decimal IncreasePercentage { get; }

    public GdsStartActionEnum Action { get; }

    public string Currency { get; }

    public bool Triggered { get; }

    public string PaxType { get; }

    public string Segments { get; }

    public string Message { get; }

    /// <summary>
    /// Takes ComparedAmounts, PreviousAmountType, HasActualTodayPq and AmountChangeType and provide good human readable value
    /// </summary>
    public string GetName()
    {
        // A ComparedAmounts value other than the two listed adds nothing, which leaves "Compare to
        // ".
        StringBuilder sb = new StringBuilder("Compare ");
        if (ComparedAmounts == AmountTypeEnum.BookingTotal)
            sb.Append("total booking cost ");
        else if (ComparedAmounts == AmountTypeEnum.PAXTotal)
            sb.Append("pax total cost ");
        sb.Append("to ");

        // When the alternative was used, the name always says "reference value", whatever
        // PreviousAmountType holds. GetPreviousName instead keeps the actual type and appends a
        // note.
        PreviousAmountTypeEnum ptav = IsAltToReferenceUsed ? PreviousAmountTypeEnum.Reference : PreviousAmountType;
        switch (ptav)
        {
            case PreviousAmountTypeEnum.FirstPQ:
                sb.Append("original value");
                break;
            case PreviousAmountTypeEnum.Reference:
                sb.Append("reference value");
                break;
            case PreviousAmountTypeEnum.LastPQ:
                sb.Append("last saved amount");
                break;
            case PreviousAmountTypeEnum.Previous:
                sb.Append("last attempt value");
                break;
        }

        // With neither requirement set, the name ends with no parenthesised suffix.
        if (HasActualTodayPq == null && AmountChangeType == AmountChangeTypeEnum.NoMatter)
            return sb.ToString();

        sb.Append(" (requires: ");
        // For example, true with CurrencyRates gives "(requires: valid stored quote + changed
        // currency rates)". The " + " is added only when a currency requirement follows.
        if (HasActualTodayPq != null)
        {
            sb.Append(HasActualTodayPq.Value ? "valid stored quote" : "no valid stored quote");
            if (AmountChangeType != AmountChangeTypeEnum.NoMatter)
                sb.Append(" + ");
        }

        // AmountChangeType values other than the two listed here add no text; NoMatter is one of
        // them.
        switch (AmountChangeType)
        {
            case AmountChangeTypeEnum.CurrencyRates:
                sb.Append("changed currency rates");
                break;
            case AmountChangeTypeEnum.NonCurrencyRates:
                sb.Append("unchanged currency rates");
                break;
        }

        sb.Append(')');

        return sb.ToString();
    }


    public void Print(StringBuilder sb)
    {
        // GetPreviousName throws for enum values it does not know, so an unknown comparison makes
        // Print throw before writing anything.
        sb.Append("Compare with ").AppendLine(GetPreviousName());
        if(!string.IsNullOrEmpty(Segments))
            sb.Append("for segments ").AppendLine(Segments);

        // The second column is right-aligned so the amounts line up.
        var table = new TextTable(null, "", "") { ColumnTextAligns = { [1] = TextAlignEnum.Right } };
        table.Add("Threshold:", UsedThreshold.ToString(Currency));
        table.Add("Current value:", CurrentValue.ToMoneyString(MoneyStyles.Standard, 0));
        table.Add("Previous value:", PreviousValue.ToMoneyString(MoneyStyles.Standard, 0));
        table.Add("Increase:", IncreaseAbsolute.ToMoneyString(MoneyStyles.Standard, 0));
        // The unlabelled row shows the percentage under the absolute increase.
        table.Add("", IncreasePercentage.ToMoneyString() + "%");
        table.Print(sb, false, false, true, 0, true);

        if (!string.IsNullOrEmpty(Message))
            sb.AppendLine(Message);

        sb.AppendLine(Triggered ? "Price exceeds threshold limits" : "Price under threshold limits");
    }

    public void PrintHtml(StringBuilder sb)
    {
        // Mirrors Print using the HTML line helpers. The message is styled as an error, and the
        // verdict ends with a period.
        sb.LineStart().Append("Compare with ").Append(GetPreviousName()).LineEnd();
        if (!string.IsNullOrEmpty(Segments))
            sb.LineStart().Append("for segments ").Append(Segments).LineEnd();
        var table = new TextTable(null, "", "") { ColumnTextAligns = { [1] = TextAlignEnum.Right } };
        table.Add("Threshold:", UsedThreshold.ToString(Currency));
        table.Add("Current value:", CurrentValue.ToMoneyString(MoneyStyles.Standard, 0));
        table.Add("Previous value:", PreviousValue.ToMoneyString(MoneyStyles.Standard, 0));
        table.Add("Increase:", IncreaseAbsolute.ToMoneyString(MoneyStyles.Standard, 0));
        table.Add("", IncreasePercentage.ToMoneyString() + "%");
        table.PrintHtml(sb, false, false, true, 0, "hs-table");

        if (!string.IsNullOrEmpty(Message))
            sb.Line(Message, 0, HistoryHtmlStyleEnum.Error);
        sb.Line(Triggered ? "Price exceeds threshold limits." : "Price under threshold limits.", 0);
    }

    private string GetPreviousName()
    {
        // For example, LastPQ with BookingTotal and the alternative used gives "Last stored
        // booking value (used instead of reference value)".
        return IsAltToReferenceUsed ? GetValueName(PreviousAmountType, ComparedAmounts) + " (used instead of reference value)" : GetValueName(PreviousAmountType, ComparedAmounts);
    }

    /// <summary>
    /// Throws ArgumentOutOfRangeException for any ComparedAmounts value other than BookingTotal or
    /// PAXTotal, and for any previous amount type not listed.
    /// </summary>
    private static string GetValueName(PreviousAmountTypeEnum previousAmountType, AmountTypeEnum comparedAmounts)
    {
        if (comparedAmounts == AmountTypeEnum.BookingTotal)
        {
             return previousAmountType switch
            {
                PreviousAmountTypeEnum.LastPQ => "Last stored booking value",
                PreviousAmountTypeEnum.FirstPQ => "Original total value",
                PreviousAmountTypeEnum.Previous => "Previous booking total value",
                PreviousAmountTypeEnum.Reference => "Reference total value",
                _ => throw new ArgumentOutOfRangeException(nameof(previousAmountType), previousAmountType,
                    null)
            };
        }

        if (comparedAmounts == AmountTypeEnum.PAXTotal)
        {
            return previousAmountType switch
            {
                PreviousAmountTypeEnum.LastPQ => "Last stored PAX value",
                PreviousAmountTypeEnum.FirstPQ => "Original PAX total value",
                PreviousAmountTypeEnum.Previous => "Previous PAX total value",
                PreviousAmountTypeEnum.Reference => "Reference PAX total value",
                _ => throw new ArgumentOutOfRangeException(nameof(previousAmountType), previousAmountType,
                    null)
            };
        }

        throw new ArgumentOutOfRangeException(nameof(comparedAmounts), comparedAmounts, null);
    }
}
