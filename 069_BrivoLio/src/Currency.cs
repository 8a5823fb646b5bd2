using System.Runtime.Serialization;
using BelbeRix;

namespace BrivoLio;

///<summary>represents an immutable table to store the elements of the geographical element <i>currency</i></summary>
[DbBackendTable("Currency")]
[DataContract]
public class Currency : PersistentObject
{
    /// <summary>
    /// Creates a new instance of <see cref="Currency"/>
    /// </summary>
    public Currency(bool editMode) : base(editMode)
    {
        Code = string.Empty;
        EnglishName = string.Empty;
    }

    /// <summary>
    /// Creates a new instance of <see cref="Currency"/>
    /// </summary>
    public Currency(string code, string name) : this(true)
    {
        // This constructor always opens the object in edit mode.
        Code = code;
        EnglishName = name;
    }

    ///<summary>The ISO 4217 code of the currency.</summary>
    [DataMember]
    [DbBackendColumn(Order = 1, IsKey = true, MaxLength = 3, FixedLength = true)]
    public string Code { get; set; }

    /// <summary>digital code</summary>
    [DataMember]
    [DbBackendColumn("DigCode", Order = 2)]
    public int DigitalCode { get; set; }

    /// <summary>The English name of the currency.</summary>
    [DataMember]
    [DbBackendColumn("Name", Order = 5, MaxLength = 100)]
    public string EnglishName { get; set; }

    /// <summary>
    /// <remarks>The ISO currency symbol.</remarks>
    /// </summary>
    [DataMember]
    [DbBackendColumn("Symbol", Order = 6, MaxLength = 20)]
    public string Symbol { get; set; }
    
    /// <summary>
    /// <remarks>Gets or sets the number of decimals as defined in ISO 4217. If never set, defaults to 2.</remarks>
    /// </summary>
    [DbBackendColumn("IsoDecimals", Order = 20)]
    private int? _isoDecimals;

    /// <summary>
    /// The decimal counts fall back in a chain: TelvoniaDecimals to MarketDecimals to IsoDecimals to
    /// 2. With only IsoDecimals 0 set, all three read 0.
    /// </summary>
    [DataMember]
    public int IsoDecimals
    {
        get => _isoDecimals ?? 2;
        set => _isoDecimals = value;
    }
    
    /// <summary>
    /// <remarks>Gets or sets the number of decimals as defined in ISO 4217 or defined in context. If never set, defaults to IsoDecimals.</remarks>
    /// </summary>
    [DbBackendColumn("MarketDecimals", Order = 21)]
    private int? _marketDecimals;

    [DataMember]
    public int MarketDecimals
    {
        // Reads through IsoDecimals, so an unset market value follows later changes to the ISO
        // value.
        get => _marketDecimals ?? IsoDecimals;
        set => _marketDecimals = value;
    }
    
    /// <summary>
    /// <remarks>Gets or sets the number of decimals as defined in ISO 4217 or defined in context or defined by Telvonia (based on source below). If never set, defaults to MarketDecimals.</remarks>
    /// </summary>
    [DbBackendColumn("TelvoniaDecimals", Order = 22)]
    private int? _telvoniaDecimals;
    
    public int TelvoniaDecimals
    {
        // With market 3 set and Telvonia unset, this reads 3; TelvoniaDecimalsHasValue stays false.
        get => _telvoniaDecimals ?? MarketDecimals;
        set => _telvoniaDecimals = value;
    }
    
    /// <summary>
    /// <remarks>Gets or sets the source of the TelvoniaDecimals value.</remarks>
    /// </summary>
    [DbBackendColumn("TelvoniaDecimalsSource", MaxLength = 20, Order = 23)]
    public string? TelvoniaDecimalsSource { get; set; }
    
    /// <summary>
    /// <remarks>Gets if the value TelvoniaDecimals has been defined by Telvonia or not.</remarks>
    /// </summary>
    public bool TelvoniaDecimalsHasValue => _telvoniaDecimals is not null;
    
    ///<summary>Identifier of the immutable object</summary>
    public override string Id
    {
        // The setter upper-cases the code, so an Id of "eur" is stored as "EUR".
        get => Code;
        protected set => Code = value?.ToUpperInvariant() ?? string.Empty;
    }

    ///<summary>Generates select call parameters to load the currency from DataBase</summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
        => new()
        {
            new BackendParameter("Code", Code)
        };

    #region static methods    

    ///<summary>
    /// Get the given currency from the database.
    /// </summary>
    /// <param name="currency">Currency code</param>
    /// <param name="context">working context</param>
    /// <param name="editMode">set it to true if plan to change it. Read only otherwise.</param>
    /// <returns>currency instance. Null if nothing was found.</returns> 
    public static Currency GetCurrency(string currency, DataContext context, bool editMode = false)
    {
        // Blank or null codes give null without a database call.
        if (String.IsNullOrWhiteSpace(currency)) return null;
        // NO CACHING allowed because currency table is in readOnlyMem DbBackend
        if (context != null)
            return ObjectFabric.GetObject<Currency>(currency, context, editMode);
        // temporary DataContext
        using (DataContext ctx = new())
            return ObjectFabric.GetObject<Currency>(currency, ctx, editMode);
    }

    /// <summary>
    /// Unlike GetCurrency, a null context is passed straight on instead of using a temporary
    /// DataContext.
    /// </summary>
    public static Task<Currency> GetCurrencyAsync(string currency, DataContext context, CancellationToken ct, bool editMode = false)
    {
        // Blank or null codes complete with null without a database call.
        if (String.IsNullOrWhiteSpace(currency)) return Task.FromResult<Currency>(null);
        // NO CACHING allowed because currency table is in readOnlyMem DbBackend
        return ObjectFabric.GetObjectAsync<Currency>(currency, context, editMode, ct);
    }
    
    /// <summary>
    /// Returns a collection of currencies.
    /// </summary>
    public static List<Currency> GetAllCurrencies(DataContext context)
        => ObjectFabric.SearchObjects<Currency>(new List<BackendParameter>(), context, false);

    /// <summary>
    /// An empty parameter list selects every currency.
    /// </summary>
    public static async Task<List<Currency>> GetAllCurrenciesAsync(DataContext context, CancellationToken ct)
        => await ObjectFabric.SearchObjectsAsync<Currency>(new List<BackendParameter>(), context, false, ct).ConfigureAwait(false);

    #endregion
}
