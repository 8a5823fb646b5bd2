/*
 * Persists API keys as rows of the ApiKey table and creates new ones, each made of 24 random
 * non-zero bytes from a cryptographic generator, Base64-encoded, with its owner, UTC creation time
 * and an optional allowed network. The static generators build the object, save it through a
 * DataContext and return null when the save reports failure. GetOrGenerateKeyAsync returns the
 * newest stored key of an owner and generates one only when none exists, using one context for
 * both the search and the insert.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BelbeRix;

namespace BrivoLio.ApiKeys;

[DbBackendTable("ApiKey")]
[DataContract]
public class ApiKey : PersistentObject
{
    private static readonly ILogger _logger = Log.ForContext<ApiKey>();

    public ApiKey(bool editMode) : base(editMode) { }

    /// <summary>
    /// Used for new keys; key and owner must not be null, while a null network leaves the key with
    /// no network entry.
    /// </summary>
    public ApiKey(string key, string owner, DateTime created, IPNetwork? network) : base(true)
    {
        Key = key ?? throw new ArgumentNullException(nameof(key));
        Owner = owner ?? throw new ArgumentNullException(nameof(owner));
        Created = created;
        Network = network;
    }

    /// <summary>
    /// Assigned by the database on insert; Id exposes it as text and GetSelectParameters selects
    /// the row by it.
    /// </summary>
    [DbBackendColumn("Id", IsKey = true, IsNullable = false, IsDbAutogenerate = true, Order = 0)]
    [DataMember]
    public long KeyId { get; private set; }

    /// <summary>
    /// The unique index keeps two rows from sharing a key string; generated keys are 32 characters,
    /// well within the 100-character limit.
    /// </summary>
    [DbBackendColumn("Key", MaxLength = 100, IsNullable = false, Order = 1)]
    [DbIndex("_key", 1, isUnique: true)]
    [DataMember]
    public string Key { get; private set; } = "";

    [DbBackendColumn("Owner", MaxLength = 250, IsNullable = false, Order = 10)]
    [DataMember]
    public string Owner { get; private set; } = "";

    [DbBackendColumn("Created", IsNullable = false, Order = 11)]
    [DataMember]
    public DateTime Created { get; private set; }

    [DbBackendColumn("IpMask", MaxLength = 250, IsNullable = true, Order = 12)]
    [DataMember]
    protected string IpMask // Свойство для маппинга на поле
    {
        get => Network?.ToString();
        set => Network = !string.IsNullOrWhiteSpace(value) && IPNetwork.TryParse(value, out var network) ? network : null;
    }


    /// <summary>
    ///     Сеть, разрешённая для использования
    /// </summary>
    public IPNetwork? Network { get; private set; }

    public override string Id
    {
        get => KeyId.ToString();
        // long.Parse throws on text that is not a whole number.
        protected set => KeyId = long.Parse(value);
    }

    public static ApiKey GenerateApiKey(string owner, IPNetwork? network)
    {
        var rgCrypto = RandomNumberGenerator.Create();
        // 24 bytes split evenly into Base64 groups of 3 bytes, so the key is exactly 32 characters
        // with no padding.
        var tokenBuffer = new byte[24];
        rgCrypto.GetNonZeroBytes(tokenBuffer);
        var apiKey = new ApiKey(Convert.ToBase64String(tokenBuffer), owner, DateTime.UtcNow, network);
        using var context = new DataContext();
        // Unlike the async path, this one writes no log entry; null means the save reported
        // failure.
        return apiKey.Save(context, false) ? apiKey : null;
    }

    public static async Task<ApiKey> GenerateApiKeyAsync(string owner, IPNetwork? network, CancellationToken ct)
    {
        await using var context = new DataContext();
        return await GenerateApiKeyAsync(context, owner, network, ct);
    }

    private static async Task<ApiKey> GenerateApiKeyAsync(DataContext context, string owner, IPNetwork? network,
        CancellationToken ct)
    {
        var rgCrypto = RandomNumberGenerator.Create();
        var tokenBuffer = new byte[24];
        rgCrypto.GetNonZeroBytes(tokenBuffer);
        var apiKey = new ApiKey(Convert.ToBase64String(tokenBuffer), owner, DateTime.UtcNow, network);
        if (!await apiKey.SaveAsync(context, false, ct).ConfigureAwait(false)) return null;
        _logger.Information("API Key {KeyId} generated for {Owner}", apiKey.Id, apiKey.Owner);
        return apiKey;
    }

    public static async Task<ApiKey> GetOrGenerateKeyAsync(string owner, IPNetwork? network,
        CancellationToken ct = default)
    {
        if (string.IsNullOrWhiteSpace(owner)) return null;
        // Owners are searched and stored lower-cased, so "ABC" and "abc" share one key.
        owner = owner.ToLowerInvariant();
        await using var context = new DataContext();
        var searchParameters = new List<BackendParameter>
        {
            new("Owner", owner),
            new("Created", "DESC", BackendParameterCompareEnum.Order) // для поиска последнего ключа
        };
        var keys = await ObjectFabric.SearchObjectsAsync<ApiKey>(searchParameters, context, false, ct);
        // The search is ordered by Created descending, so the first hit is the owner's newest key.
        if (keys.Count > 0) return keys[0];
        // Creation gets CancellationToken.None, so ct can cancel only the search and not an insert
        // already under way.
        return await GenerateApiKeyAsync(context, owner, network, CancellationToken.None).ConfigureAwait(false);
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter>
        {
            new("Id", KeyId)
        };
    }
}
