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
}
