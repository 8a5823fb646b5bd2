/*
 * Brand is a stored record: each property marked DbBackendColumn maps to a column of the Brand
 * table, and DataMember marks what is serialized. The array Sources lives in memory, and
 * SourcesJson turns it to and from the JSON text in the column named Sources. The string Id is a
 * text view of the key BrandId, and GetSelectParameters finds a row by that key alone. The long
 * constructor fills every field except BrandId's partner OrdinalPlace, which stays 0 until set.
 */
using System.Runtime.Serialization;
using BelbeRix;

namespace BrivoLio.Settings.Data;

/// <summary>
/// A brand shown on documents and messages: name, logo and contacts, and which source (creating
/// office, responsible office or remark) selects it.
/// </summary>
[DataContract]
[DbBackendTable("Brand")]
public class Brand : PersistentObject
{
    public enum BrandSourceTypeEnum
    {
        /// <summary>
        /// Office, HomeOffice and Remark take 0, 1 and 2 implicitly, so the explicit values from
        /// Pcc = 3 onward continue the sequence without overlapping them.
        /// </summary>
        Office,
        HomeOffice,
        Remark,
        // the names below are used by callers in this tree
        Pcc = 3,
        HomePcc = 4,
        AccountingRemark = 5,
        RemarkPhrase = 6,
    }

    /// <summary>
    /// Create instance (as the web admin's JSON body is read)
    /// </summary>
    public Brand() : this(false)
    {
    }

    /// <summary>
    /// The parameterless constructor, Empty and the long constructor all pass false here.
    /// </summary>
    public Brand(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// No brand: a new brand without id, name or contacts (a new instance each time, so callers
    /// may fill it in).
    /// </summary>
    public static Brand Empty => new(false);

    /// <summary>
    /// OrdinalPlace is not among the parameters, so a brand built here sorts with the default 0
    /// until it is set.
    /// </summary>
    public Brand(long brandId, BrandSourceTypeEnum sourceType, string[]? sources, string? name, string? logoDataBase64,
        string? logoDataBase64Type, string? logoSize, string? address, string? cityName, string? countryName,
        string? webSiteUrl, string? email, string? phone, bool? isRegEx, string? customText1, string? customText2,
        string? customText3, string? customText4, string? customText5) : base(false)
    {
        BrandId = brandId;
        SourceType = sourceType;
        Sources = sources;
        Name = name;
        LogoDataBase64 = logoDataBase64;
        LogoDataBase64Type = logoDataBase64Type;
        LogoSize = logoSize;
        Address = address;
        CityName = cityName;
        CountryName = countryName;
        WebSiteUrl = webSiteUrl;
        Email = email;
        Phone = phone;
        // A null isRegEx is stored as false, because the column property is a plain bool.
        IsRegEx = isRegEx ?? false;
        CustomText1 = customText1;
        CustomText2 = customText2;
        CustomText3 = customText3;
        CustomText4 = customText4;
        CustomText5 = customText5;
    }

    /// <summary>
    /// Every stored brand (none is switched off: a brand is deleted instead), by OrdinalPlace, so
    /// the first that matches a booking wins.
    /// </summary>
    public static Task<List<Brand>> GetAllEnabledAndOrderedAsync(DataContext context, CancellationToken ct) =>
        ObjectFabric.SearchObjectsAsync<Brand>(
            [new BackendParameter(nameof(OrdinalPlace), "ASC", BackendParameterCompareEnum.Order)], context, ct);

    /// <summary>
    /// The string key maps onto BrandId both ways.
    /// </summary>
    public override string Id
    {
        get => BrandId.ToString();
        // Null, empty or whitespace gives 0, and "42" gives 42; any other non-numeric text makes
        // long.Parse throw.
        protected set => BrandId = string.IsNullOrWhiteSpace(value) ? 0 : long.Parse(value);
    }

    /// <summary>
    /// Only the key is matched, so two brands with equal names stay distinct rows.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName) =>
        [new BackendParameter(nameof(BrandId), BrandId)];

    /// <summary>
    /// The database assigns the key, so a brand not yet saved has BrandId 0 unless the long
    /// constructor set it.
    /// </summary>
    [DbBackendColumn(nameof(BrandId), IsKey = true, IsDbAutogenerate = true, Order = 1)]
    [DataMember]
    public long BrandId { get; set; }
    [DbBackendColumn(nameof(SourceType), ConvertTo = typeof(string), MaxLength = 20, Order = 2)]
    [DataMember]
    public BrandSourceTypeEnum SourceType { get; set; }
    /// <summary>
    /// Sources stored as JSON text.
    /// </summary>
    [DbBackendColumn(nameof(Sources), Order = 3)]
    public string? SourcesJson
    {
        // The JSON is rebuilt from Sources on every read, so it always reflects the current array.
        get => JsonHelper.ObjectToJson(Sources, JsonHelper.CompactSerializerSettings);
        // Assigning the text replaces the whole Sources array with the parsed one.
        set => Sources = JsonHelper.JsonToObject<string[]>(value, JsonHelper.CompactSerializerSettings);
    }
    /// <summary>
    /// Sources has no column attribute of its own; it reaches the table only through SourcesJson,
    /// while DataMember sends the array itself.
    /// </summary>
    [DataMember]
    public string[]? Sources { get; set; }
    [DbBackendColumn(nameof(Name), MaxLength = 250, Order = 4)]
    [DataMember]
    public string? Name { get; set; }
    [DbBackendColumn(nameof(LogoDataBase64), Order = 5)]
    [DataMember]
    public string? LogoDataBase64 { get; set; }
    [DbBackendColumn(nameof(LogoDataBase64Type), MaxLength = 50, Order = 6)]
    [DataMember]
    public string? LogoDataBase64Type { get; set; }
    [DbBackendColumn(nameof(LogoSize), MaxLength = 10, Order = 7)]
    [DataMember]
    public string? LogoSize { get; set; }
    [DbBackendColumn(nameof(Address), Order = 8)]
    [DataMember]
    public string? Address { get; set; }
    [DbBackendColumn(nameof(CityName), MaxLength = 250, Order = 9)]
    [DataMember]
    public string? CityName { get; set; }
    [DbBackendColumn(nameof(CountryName), MaxLength = 250, Order = 10)]
    [DataMember]
    public string? CountryName { get; set; }
    [DbBackendColumn(nameof(WebSiteUrl), Order = 11)]
    [DataMember]
    public string? WebSiteUrl { get; set; }
    [DbBackendColumn(nameof(Email), MaxLength = 250, Order = 12)]
    [DataMember]
    public string? Email { get; set; }
    [DbBackendColumn(nameof(Phone), MaxLength = 100, Order = 13)]
    [DataMember]
    public string? Phone { get; set; }
    [DbBackendColumn(nameof(IsRegEx), Order = 14)]
    [DataMember]
    public bool IsRegEx { get; set; }
    [DbBackendColumn(nameof(CustomText1), Order = 15)]
    [DataMember]
    public string? CustomText1 { get; set; }
    [DbBackendColumn(nameof(CustomText2), Order = 16)]
    [DataMember]
    public string? CustomText2 { get; set; }
    [DbBackendColumn(nameof(CustomText3), Order = 17)]
    [DataMember]
    public string? CustomText3 { get; set; }
    [DbBackendColumn(nameof(CustomText4), Order = 18)]
    [DataMember]
    public string? CustomText4 { get; set; }
    [DbBackendColumn(nameof(CustomText5), Order = 19)]
    [DataMember]
    public string? CustomText5 { get; set; }
    /// <summary>
    /// GetAllEnabledAndOrderedAsync sorts ascending on this value, so a lower number is tried
    /// earlier.
    /// </summary>
    [DbBackendColumn(nameof(OrdinalPlace), Order = 20)]
    [DataMember]
    public int OrdinalPlace { get; set; }
}
