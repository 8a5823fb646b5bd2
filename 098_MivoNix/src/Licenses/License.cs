/*
 * Models one issued license: who holds it (owner token, full id, host), its type, its token, its
 * state and its timing (registration, assignment, last use, expiry and an optional sliding TTL),
 * serializable with protobuf-net and System.Text.Json. A license moves through states via Used,
 * Pooled, Destroyed, Orphaned and ReAssignTo; re-assignment never changes the owner in place but
 * returns a fresh Valid copy with the same token and marks the old object Destroyed. The logger
 * and its level are plain private fields outside the serialized members, so a deserialized license
 * logs nothing until SetLicenseLogLevel is called. LicenseEqualityComparer treats two licenses as
 * equal when their tokens match.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using ProtoBuf;
using MivoNix.Common;
using MivoNix.Owners;

namespace MivoNix.Licenses;

[ProtoContract]
public sealed class License
{
    /// <summary>
    /// Null means no logging at all; every log call below goes through the null-conditional
    /// operator.
    /// </summary>
    private ILogger? _logger;
    private LogLevel _licenseLogLevel = LogLevel.Trace;
    /// <summary>
    /// Builds a brand-new license: Registered and Assigned get the same UTC instant, the token is
    /// freshly generated from the type's prefix, and the state starts as Valid.
    /// </summary>
    public License(Owner owner, LicenseTypeEnum licenseType, DateTimeOffset expireTime, 
        ILogger? logger, LogLevel licenseLogLevel, TimeSpan? ttl)
    {
        OwnerToken = owner.Token;
        OwnerFullId = owner.ToString();
        Host = owner.Machine;
        Assigned = Registered = DateTimeOffset.UtcNow;
        LicenseType = licenseType;
        Token = GenerateNewToken(licenseType);
        State = LicenseStateEnum.Valid;
        Ttl = ttl;
        Data = string.Empty;
        ExpireTime = expireTime;
        _logger = logger;
        _licenseLogLevel = licenseLogLevel;
        _logger?.Log(_licenseLogLevel, "License token {Token} created and assigned to {OwnerToken}", Token, OwnerToken);
    }
    
    /// <summary>
    /// Rebuilds a license from stored values without generating a token or logging; a null data
    /// string becomes empty so Data is never null.
    /// </summary>
    [JsonConstructor]
    public License(string ownerToken, string host, LicenseTypeEnum licenseType, DateTimeOffset registered, DateTimeOffset assigned,
        string token, LicenseStateEnum state, string data, DateTimeOffset? lastUse, DateTimeOffset expireTime, string? interLicenseLock,
        string ownerFullId, TimeSpan? ttl)
    {
        OwnerToken = ownerToken;
        Host = host;
        LicenseType = licenseType;
        Registered = registered;
        Assigned = assigned;
        Token = token;
        State = state;
        Data = data ?? string.Empty;
        ExpireTime = expireTime;
        InterLicenseLock = interLicenseLock;
        LastUse = lastUse;
        OwnerFullId = ownerFullId;
        Ttl = ttl;
    }

    internal void SetLicenseLogLevel(ILogger? logger, LogLevel licenseLogLevel)
    {
        _logger = logger;
        _licenseLogLevel = licenseLogLevel;
    }

    /// <summary>
    /// The ProtoMember numbers are the wire identity of each field, so renumbering them would make
    /// previously stored licenses unreadable.
    /// </summary>
    [ProtoMember(1)] public string OwnerToken { get; private set; }
    [ProtoMember(2)] public LicenseTypeEnum LicenseType { get; }

    [ProtoMember(3)] public DateTimeOffset Registered { get; }
    [ProtoMember(4)] public DateTimeOffset Assigned { get; private set; }

    [ProtoMember(5)] public string Token { get; }
    [ProtoMember(6)] public LicenseStateEnum State { get; private set; }
    [ProtoMember(7)] public string Data { get; set; }
    [ProtoMember(8)] public DateTimeOffset? LastUse { get; private set; }
    [ProtoMember(9)] public DateTimeOffset ExpireTime { get; set; }
    [ProtoMember(10)] public string? InterLicenseLock { get; private set; }
    [ProtoMember(11)] public string Host { get; private set; }
    [ProtoMember(12)] public string? OwnerFullId { get; private set; }
    [ProtoMember(13)] public TimeSpan? Ttl { get; private set; }

    /// <summary>
    /// With a TTL the expiry slides from the moment of use, e.g. Ttl 10 minutes and a use at 12:00
    /// UTC give ExpireTime 12:10; without one, ExpireTime is left as it was.
    /// </summary>
    public void Used()
    {
        LastUse = DateTimeOffset.UtcNow;
        if (Ttl != null)
            ExpireTime = DateTimeOffset.UtcNow.Add(Ttl.Value);
    }

    public void Used(string data)
    {
        Used();
        Data = data ?? string.Empty;
    }

    /// <summary>
    /// Detaches the license from its owner so it can later be handed out by ReAssignTo; Assigned is
    /// reset to now and marks when pooling happened.
    /// </summary>
    internal void Pooled()
    {
        _logger?.Log(_licenseLogLevel, "License token {Token} pooled", Token);
        State = LicenseStateEnum.Pooled;
        OwnerToken = string.Empty;
        OwnerFullId = null;
        Assigned = DateTimeOffset.UtcNow;
        Host = null!;
    }

    /// <summary>
    /// The caller's log level, when given, overrides the configured license level for this one
    /// message; dropping the inter-license lock is part of destruction.
    /// </summary>
    internal void Destroyed(string caller, LogLevel? logLevel = null)
    {
        _logger?.Log(logLevel ?? _licenseLogLevel, "License token {Token} marked as destroyed by {Caller}", Token, caller);
        State = LicenseStateEnum.Destroyed;
        InterLicenseLock = null;
    }

    /// <summary>
    /// Unlike the other transitions, this always logs at Information and keeps the owner fields, so
    /// ToString can still report who held it.
    /// </summary>
    internal void Orphaned()
    {
        _logger?.LogInformation("License token {Token} marked as orphaned by {OwnerToken}", Token, OwnerToken);
        State = LicenseStateEnum.Orphaned;
    }

    /// <summary>
    /// Only a pooled, unexpired license can move on; otherwise null is returned and nothing
    /// changes. The copy keeps the token, Registered, Data, LastUse, ExpireTime, lock and TTL,
    /// takes owner, host and full id from the new owner, and gets Assigned set to now.
    /// </summary>
    internal License? ReAssignTo(Owner owner)
    {
        if (ExpireTime < DateTimeOffset.UtcNow || State != LicenseStateEnum.Pooled)
        {
            _logger?.LogWarning("Cannot re-assign license {LicenseToken} with state {State} and expire time {ExpireTime}", 
                Token, State, ExpireTime);
            return null;
        }

        var result = new License(owner.Token, owner.Machine, LicenseType, Registered, DateTimeOffset.UtcNow, Token,
            LicenseStateEnum.Valid, Data, LastUse, ExpireTime, InterLicenseLock, owner.ToString(), Ttl){_logger = _logger};
        result.SetLicenseLogLevel(_logger, _licenseLogLevel);
        _logger?.Log(_licenseLogLevel, "License token {LicenseToken} re-assigned to owner token {OwnerToken}", Token, owner.Token);
        State = LicenseStateEnum.Destroyed; // make current one destroyed
        return result;
    }

    internal void SetInterLicenseLock(string? lockName)
    {
        InterLicenseLock = lockName;
    }

    /// <summary>
    /// The text varies by state: only Valid and Orphaned show the expiry, Pooled omits the owner,
    /// and an unknown state falls back to the type name.
    /// </summary>
    public override string ToString()
    {
        return State switch
        {
            LicenseStateEnum.Valid => $"{LicenseType} {Token}[{State}] owned by {OwnerFullId} since {Assigned:u} till {ExpireTime:u}",
            LicenseStateEnum.Destroyed => $"{LicenseType} {Token}[{State}] was owned by {OwnerFullId} since {Assigned:u}",
            LicenseStateEnum.Pooled => $"{LicenseType} {Token}[{State}] since {Assigned:u}",
            LicenseStateEnum.Orphaned => $"{LicenseType} {Token}[{State}] was owned by {OwnerFullId} since {Assigned:u} till {ExpireTime:u}",
            _ => base.ToString() ?? string.Empty
        };
    }

    private static string GenerateNewToken(LicenseTypeEnum licenseType)
    {
        var prefix = licenseType.GetPrefix();
        return TimeTokenGenerators.Default.Generate(prefix);
    }

    /// <summary>
    /// Reads the type back from a token's prefix, the inverse of GenerateNewToken; a null token
    /// yields null.
    /// </summary>
    public static LicenseTypeEnum? DecodeLicenseType(string? licenseToken)
    {
        return licenseToken?.DecodeLicenseTypePrefix();
    }

}

/// <summary>
/// Identity is the token alone, so a re-assigned copy equals the destroyed original it replaced.
/// </summary>
public class LicenseEqualityComparer : EqualityComparer<License>
{
    public override bool Equals(License? x, License? y)
    {
        if (ReferenceEquals(x, y)) 
            return true;
        if (ReferenceEquals(x, null)) 
            return false;
        if (ReferenceEquals(y, null)) 
            return false;
        if (x.GetType() != y.GetType()) 
            return false;
        return x.Token == y.Token;
    }

    public override int GetHashCode(License obj)
    {
        return obj.Token.GetHashCode();
    }
}
