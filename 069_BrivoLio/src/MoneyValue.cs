using System.Globalization;
using System.Text.RegularExpressions;

namespace BrivoLio;

/// <summary>
/// An amount of money in a currency. Either part may be missing: Empty has neither, Zero has an
/// amount of 0 (in the currency given, or none). Values are immutable and compare by amount and currency code
/// (ignoring case). The text form, which columns store and the reports' SQL reads, is the currency
/// code in brackets before the invariant amount with at least two decimals, for example
/// "[USD]1234.50". Parse reads it back, as it reads "1234.50 USD".
/// </summary>
public sealed class MoneyValue : IEquatable<MoneyValue>
{
    private static readonly Regex ParseRegex = new(
        @"^\s*(?:\[?(?<cur1>[A-Za-z]{3})\]?\s*)?(?<amount>[-+]?\d[\d,]*(?:\.\d+)?|[-+]?\.\d+)(?:\s*(?<cur2>[A-Za-z]{3}))?\s*$",
        RegexOptions.Compiled | RegexOptions.CultureInvariant);

    private static readonly Dictionary<string, string> Symbols = new(StringComparer.OrdinalIgnoreCase)
    {
        ["USD"] = "$", ["EUR"] = "€", ["GBP"] = "£", ["JPY"] = "¥", ["CNY"] = "¥", ["RUB"] = "₽", ["INR"] = "₹",
        ["KRW"] = "₩", ["ILS"] = "₪", ["TRY"] = "₺", ["UAH"] = "₴", ["KZT"] = "₸", ["PLN"] = "zł", ["CHF"] = "CHF",
    };

    private static readonly Dictionary<string, int> IsoDecimals = new(StringComparer.OrdinalIgnoreCase)
    {
        ["JPY"] = 0, ["KRW"] = 0, ["CLP"] = 0, ["ISK"] = 0, ["VND"] = 0, ["XAF"] = 0, ["XOF"] = 0, ["PYG"] = 0,
        ["UGX"] = 0, ["BHD"] = 3, ["KWD"] = 3, ["OMR"] = 3, ["JOD"] = 3, ["TND"] = 3, ["LYD"] = 3, ["IQD"] = 3,
    };

    public static readonly MoneyValue Empty = new((decimal?)null, null);

    /// <summary>
    /// An amount of 0 in the given currency (none when null).
    /// </summary>
    public static MoneyValue Zero(string? currency = null) => new(0m, currency);

    /// <summary>
    /// No amount and no currency, like Empty.
    /// </summary>
    public MoneyValue() : this((decimal?)null, null)
    {
    }

    /// <summary>
    /// The value read from its text form (see Parse): "1234.50 USD", "USD1234.50", "1234.50".
    /// </summary>
    public MoneyValue(string? text)
    {
        var value = Parse(text);
        Amount = value.Amount;
        Currency = value.Currency;
    }

    public MoneyValue(decimal? amount, string? currency)
    {
        Amount = amount;
        Currency = string.IsNullOrWhiteSpace(currency) ? null : currency.Trim().ToUpperInvariant();
    }

    /// <summary>
    /// A copy of value (Empty when null).
    /// </summary>
    public MoneyValue(MoneyValue? value) : this(value?.Amount, value?.Currency)
    {
    }

    /// <summary>
    /// An amount given as invariant text ("1234.50", "-12", "1,234.50") in the currency; blank
    /// text gives no amount, other text that is not a number throws FormatException.
    /// </summary>
    public MoneyValue(string? amount, string? currency)
        : this(string.IsNullOrWhiteSpace(amount) ? null : decimal.Parse(amount.Trim().Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture), currency)
    {
    }

    public decimal? Amount { get; }

    public string? Currency { get; }

    public bool IsEmpty => Amount is null && Currency is null;

    /// <summary>
    /// No money: the amount is zero or missing.
    /// </summary>
    public bool IsZero => Amount.GetValueOrDefault() == 0m;

    /// <summary>
    /// A value that stands for "no price" (e.g. a fare that cannot be had): the largest amount,
    /// which every real amount is below. Compare it with IsInfinity; do not calculate with it.
    /// </summary>
    public static MoneyValue PlusInfinity(string? currency) => new(decimal.MaxValue, currency);

    /// <summary>
    /// True for PlusInfinity (and for the smallest amount as its negative counterpart).
    /// </summary>
    public bool IsInfinity => Amount is decimal.MaxValue or decimal.MinValue;

    /// <summary>
    /// part as a percentage of whole, e.g. 30.00 of 200.00 gives 15. A zero or missing whole, or a
    /// missing part, gives 0; amounts of different currencies throw InvalidOperationException.
    /// </summary>
    public static decimal Percent(MoneyValue part, MoneyValue whole)
    {
        if (part?.Amount is null || whole is null || whole.IsZero) return 0m;
        CommonCurrency(part, whole);
        return part.Amount.Value * 100m / whole.Amount!.Value;
    }

    /// <summary>
    /// Reads the text form: an invariant amount with the currency code before or after it, or an
    /// amount alone. Empty text gives Empty; other text that is not money throws FormatException.
    /// </summary>
    public static MoneyValue Parse(string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
            return Empty;
        if (TryParse(text, out var value))
            return value;
        throw new FormatException($"'{text}' is not a money value");
    }

    public static bool TryParse(string? text, out MoneyValue value)
    {
        value = Empty;
        if (string.IsNullOrWhiteSpace(text))
            return true;
        var trimmed = text.Trim();
        if (trimmed.Length == 3 && trimmed.All(char.IsLetter))
        {
            value = new MoneyValue((decimal?)null, trimmed);
            return true;
        }
        var m = ParseRegex.Match(trimmed);
        if (!m.Success)
            return false;
        var amount = decimal.Parse(m.Groups["amount"].Value.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture);
        var currency = m.Groups["cur1"].Success ? m.Groups["cur1"].Value : m.Groups["cur2"].Success ? m.Groups["cur2"].Value : null;
        value = new MoneyValue(amount, currency);
        return true;
    }

    public override string ToString()
    {
        if (Amount is null)
            return Currency ?? string.Empty;
        var amount = Amount.Value.ToString("0.00############", CultureInfo.InvariantCulture);
        return Currency is null ? amount : "[" + Currency + "]" + amount;
    }

    public string ToMoneyString() => ToMoneyString(MoneyStyles.None);

    /// <summary>
    /// Text for people. decimals above 0 fixes the number of decimals; otherwise two are used, or
    /// the currency's ISO count with UseIsoDecimals. Zero decimals are dropped unless
    /// ShowZeroDecimals is set. With no amount the result is empty (or 0 with NoValueIsZero).
    /// With maximalAmountLength above 0 the number is given fewer decimals (down to none) while
    /// it is longer than that.
    /// </summary>
    public string ToMoneyString(MoneyStyles styles, int decimals = 0, CultureInfo? culture = null, int maximalAmountLength = 0)
    {
        culture ??= CultureInfo.InvariantCulture;
        var amount = Amount;
        if (amount is null)
        {
            if (!styles.HasFlag(MoneyStyles.NoValueIsZero))
                return string.Empty;
            amount = 0m;
        }
        if (amount == 0m && styles.HasFlag(MoneyStyles.HideZero))
            return string.Empty;

        var digits = decimals > 0 ? decimals
            : styles.HasFlag(MoneyStyles.UseIsoDecimals) && Currency != null && IsoDecimals.TryGetValue(Currency, out var iso) ? iso
            : 2;
        if (styles.HasFlag(MoneyStyles.Round))
            digits = 0;
        var rounded = Math.Round(amount.Value, digits, MidpointRounding.AwayFromZero);
        if (!styles.HasFlag(MoneyStyles.ShowZeroDecimals) && rounded == decimal.Truncate(rounded))
            digits = 0;
        var number = rounded.ToString((styles.HasFlag(MoneyStyles.Thousands) ? "N" : "F") + digits, culture);
        while (maximalAmountLength > 0 && number.Length > maximalAmountLength && digits > 0)
        {
            digits--;
            number = Math.Round(amount.Value, digits, MidpointRounding.AwayFromZero).ToString((styles.HasFlag(MoneyStyles.Thousands) ? "N" : "F") + digits, culture);
        }

        if (styles.HasFlag(MoneyStyles.AmountOnly) || Currency is null)
            return number;
        if (styles.HasFlag(MoneyStyles.UseSymbol) && Symbols.TryGetValue(Currency, out var symbol))
            return symbol + number;
        return number + " " + Currency;
    }

    private static string? CommonCurrency(MoneyValue a, MoneyValue b)
    {
        if (a.Currency != null && b.Currency != null && !string.Equals(a.Currency, b.Currency, StringComparison.OrdinalIgnoreCase))
            throw new InvalidOperationException($"Cannot combine {a.Currency} and {b.Currency} amounts");
        return a.Currency ?? b.Currency;
    }

    /// <summary>
    /// Adds two amounts of the same currency; a missing amount counts as nothing.
    /// </summary>
    public static MoneyValue operator +(MoneyValue a, MoneyValue b)
    {
        if (a is null || a.Amount is null) return b ?? Empty;
        if (b is null || b.Amount is null) return a;
        return new MoneyValue(a.Amount + b.Amount, CommonCurrency(a, b));
    }

    public static MoneyValue operator -(MoneyValue a, MoneyValue b)
    {
        if (b is null || b.Amount is null) return a ?? Empty;
        if (a is null || a.Amount is null) return new MoneyValue(-b.Amount, b.Currency);
        return new MoneyValue(a.Amount - b.Amount, CommonCurrency(a, b));
    }

    /// <summary>
    /// The same amount with the opposite sign, in the same currency.
    /// </summary>
    public static MoneyValue operator -(MoneyValue a) => a is null ? null! : new MoneyValue(-a.Amount, a.Currency);

    public static MoneyValue operator *(MoneyValue a, decimal factor) => new(a.Amount * factor, a.Currency);

    public static MoneyValue operator /(MoneyValue a, decimal divisor) => new(a.Amount / divisor, a.Currency);

    public bool Equals(MoneyValue? other) =>
        other is not null && Amount == other.Amount && string.Equals(Currency, other.Currency, StringComparison.OrdinalIgnoreCase);

    public override bool Equals(object? obj) => Equals(obj as MoneyValue);

    public override int GetHashCode() => HashCode.Combine(Amount, Currency?.ToUpperInvariant());

    public static bool operator ==(MoneyValue? a, MoneyValue? b) => a is null ? b is null : a.Equals(b);

    public static bool operator !=(MoneyValue? a, MoneyValue? b) => !(a == b);

    /// <summary>
    /// Amounts of the same currency compare by value; a missing amount compares as false either
    /// way (like a null decimal), and two different currencies throw.
    /// </summary>
    public static bool operator <(MoneyValue? a, MoneyValue? b) => CompareAmounts(a, b, (x, y) => x < y);

    public static bool operator >(MoneyValue? a, MoneyValue? b) => CompareAmounts(a, b, (x, y) => x > y);

    public static bool operator <=(MoneyValue? a, MoneyValue? b) => CompareAmounts(a, b, (x, y) => x <= y);

    public static bool operator >=(MoneyValue? a, MoneyValue? b) => CompareAmounts(a, b, (x, y) => x >= y);

    private static bool CompareAmounts(MoneyValue? a, MoneyValue? b, Func<decimal, decimal, bool> compare)
    {
        if (a?.Amount is null || b?.Amount is null) return false;
        CommonCurrency(a, b);
        return compare(a.Amount.Value, b.Amount.Value);
    }

    /// <summary>
    /// a - b, with b first converted into a's currency (at the rate of the date and of the rate
    /// source gds; the country code of the rate, when given, is preferred); an amount without
    /// rate gives an empty value.
    /// </summary>
    public static MoneyValue Subtract(MoneyValue a, MoneyValue b, string? textAmount, DateTime? date, string? gds, DataContext? context = null)
    {
        if (a is null || a.Amount is null || b is null || b.Amount is null || a.Currency is null || b.Currency is null
            || string.Equals(a.Currency, b.Currency, StringComparison.OrdinalIgnoreCase))
            return a - b;
        var converted = CurrencyRate.Convert(context!, b, a.Currency, textAmount, date, gds);
        return converted?.Amount is null ? Empty : a - converted;
    }
}
