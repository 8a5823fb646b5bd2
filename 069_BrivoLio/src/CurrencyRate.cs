using System.Globalization;
using System.Runtime.Serialization;

namespace BrivoLio;

/// <summary>
/// The rate of one currency into another on one day, in one country, as published by one source.
/// Country, both currencies, date and source make the key.
/// </summary>
[DbBackendTable("CurrencyRate")]
[DataContract]
public class CurrencyRate : PersistentObject
{
    public CurrencyRate(bool editMode) : base(editMode) { }

    [System.Text.Json.Serialization.JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public CurrencyRate(DateTime date, string countryCode, string fromCurrencyCode, string toCurrencyCode, decimal rate, string source) : base(true)
    {
        Date = date.Date;
        CountryCode = countryCode;
        FromCurrencyCode = fromCurrencyCode;
        ToCurrencyCode = toCurrencyCode;
        Rate = rate;
        Source = source;
    }

    [DbBackendColumn("RateDate", IsKey = true, Order = 1)]
    [DataMember]
    public DateTime Date { get; set; }

    [DbBackendColumn("Country", IsKey = true, MaxLength = 2, Order = 2)]
    [DataMember]
    public string CountryCode { get; set; }

    [DbBackendColumn("FromCurrency", IsKey = true, MaxLength = 3, Order = 3)]
    [DataMember]
    public string FromCurrencyCode { get; set; }

    [DbBackendColumn("ToCurrency", IsKey = true, MaxLength = 3, Order = 4)]
    [DataMember]
    public string ToCurrencyCode { get; set; }

    [DbBackendColumn("Source", IsKey = true, MaxLength = 50, Order = 5)]
    [DataMember]
    public string Source { get; set; }

    [DbBackendColumn("Rate", Order = 6)]
    [DataMember]
    public decimal Rate { get; set; }

    /// <summary>
    /// The id joins the key parts with '|', for example "2024-03-08|US|EUR|USD|Bank".
    /// </summary>
    public override string Id
    {
        get => string.Join("|", Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), CountryCode, FromCurrencyCode, ToCurrencyCode, Source);
        protected set
        {
            var parts = (value ?? throw new ArgumentNullException(nameof(value))).Split('|');
            Date = DateTime.ParseExact(parts[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            CountryCode = parts[1];
            FromCurrencyCode = parts[2];
            ToCurrencyCode = parts[3];
            Source = parts[4];
        }
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return
        [
            new BackendParameter("RateDate", Date, BackendParameterCompareEnum.EQ),
            new BackendParameter("Country", CountryCode, BackendParameterCompareEnum.EQ),
            new BackendParameter("FromCurrency", FromCurrencyCode, BackendParameterCompareEnum.EQ),
            new BackendParameter("ToCurrency", ToCurrencyCode, BackendParameterCompareEnum.EQ),
            new BackendParameter("Source", Source, BackendParameterCompareEnum.EQ),
        ];
    }

    public override string ToString() =>
        $"{Date:yyyy-MM-dd} {CountryCode}: 1 {FromCurrencyCode} = {Rate.ToString(CultureInfo.InvariantCulture)} {ToCurrencyCode} ({Source})";

    /// <summary>
    /// Rates of the given pairs (from and to code written together, e.g. "EURUSD"; "*SEK" is any
    /// currency into SEK, "SEK*" SEK into any), sources and
    /// countries dated fromDateInclude &lt;= date &lt; toDateExclude, oldest first. A null or empty
    /// list does not filter.
    /// </summary>
    public static List<CurrencyRate> GetRates(DataContext context, IEnumerable<string> pairs, IEnumerable<string> sources,
        IEnumerable<string> countries, DateTime fromDateInclude, DateTime toDateExclude) =>
        ObjectFabric.SearchObjects(typeof(CurrencyRate), RatesFilter(pairs, sources, countries, fromDateInclude, toDateExclude), context, false)
            .OfType<CurrencyRate>().ToList();

    public static async Task<List<CurrencyRate>> GetRatesAsync(DataContext context, IEnumerable<string> pairs, IEnumerable<string> sources,
        IEnumerable<string> countries, DateTime fromDateInclude, DateTime toDateExclude, CancellationToken ct = default) =>
        (await ObjectFabric.SearchObjectsAsync(typeof(CurrencyRate), RatesFilter(pairs, sources, countries, fromDateInclude, toDateExclude), context, false, ct)
            .ConfigureAwait(false)).OfType<CurrencyRate>().ToList();

    /// <summary>
    /// Days looked back from the conversion date for the latest published rate.
    /// </summary>
    private const int ConvertLookBackDays = 31;

    /// <summary>
    /// The value in toCurrency at the latest rate published on or before date (today, UTC, when
    /// null) within ConvertLookBackDays, or null when no rate is found. A value already in
    /// toCurrency (or a blank toCurrency, or a value without amount or currency) comes back as it
    /// is. Rates of the country and of the source named gds (the rate source, e.g. the GDS name)
    /// are preferred when given, then any country and source; an inverse rate (toCurrency into the
    /// value's currency) is used as 1 / rate when no direct one is found.
    /// </summary>
    public static MoneyValue Convert(DataContext context, MoneyValue value, string toCurrency, string countryCode = null,
        DateTime? date = null, string gds = null)
    {
        if (value == null || value.Amount == null || string.IsNullOrWhiteSpace(value.Currency)
            || string.IsNullOrWhiteSpace(toCurrency) || string.Equals(value.Currency, toCurrency, StringComparison.OrdinalIgnoreCase))
            return value;

        var from = value.Currency.ToUpperInvariant();
        var to = toCurrency.ToUpperInvariant();
        // rates are stored under three-letter ISO codes
        if (from.Length != 3 || to.Length != 3) return null;
        var day = (date ?? DateTime.UtcNow).Date;
        var rates = GetRates(context, [from + to, to + from], null, null, day.AddDays(-ConvertLookBackDays), day.AddDays(1));

        var best = rates
            .Where(r => r.Rate != 0)
            .OrderByDescending(r => r.FromCurrencyCode == from)
            .ThenByDescending(r => !string.IsNullOrWhiteSpace(countryCode) && string.Equals(r.CountryCode, countryCode, StringComparison.OrdinalIgnoreCase))
            .ThenByDescending(r => !string.IsNullOrWhiteSpace(gds) && string.Equals(r.Source, gds, StringComparison.OrdinalIgnoreCase))
            .ThenByDescending(r => r.Date)
            .FirstOrDefault();
        if (best == null) return null;

        var rate = best.FromCurrencyCode == from ? best.Rate : 1m / best.Rate;
        return new MoneyValue(value.Amount.Value * rate, to);
    }

    private static List<BackendParameter> RatesFilter(IEnumerable<string> pairs, IEnumerable<string> sources,
        IEnumerable<string> countries, DateTime fromDateInclude, DateTime toDateExclude)
    {
        var pars = new List<BackendParameter>
        {
            new BackendParameter("RateDate", fromDateInclude.Date, BackendParameterCompareEnum.GE),
            new BackendParameter("RateDate", toDateExclude.Date, BackendParameterCompareEnum.LT),
        };
        AddAnyOf(pars, pairs?.Select(p => p.StartsWith('*') ? new BackendParameter("ToCurrency", p[1..])
            : p.EndsWith('*') ? new BackendParameter("FromCurrency", p[..^1]) : new BackendParameter(null, new List<BackendParameter>
        {
            new BackendParameter("FromCurrency", p.Substring(0, 3)),
            new BackendParameter("ToCurrency", p.Substring(3, 3)),
        }, BackendParameterCompareEnum.CombineAND)));
        AddAnyOf(pars, sources?.Select(s => new BackendParameter("Source", s)));
        AddAnyOf(pars, countries?.Select(c => new BackendParameter("Country", c)));
        pars.Add(new BackendParameter("RateDate", "ASC", BackendParameterCompareEnum.Order));
        return pars;
    }

    private static void AddAnyOf(List<BackendParameter> pars, IEnumerable<BackendParameter> anyOf)
    {
        var list = anyOf?.ToList();
        if (list?.Count > 0)
            pars.Add(new BackendParameter(null, list, BackendParameterCompareEnum.CombineOR));
    }
}
