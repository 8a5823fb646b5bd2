/*
 * Records time-limited bans on calling a named GDS function within a scope, in a table keyed by
 * GDS, call name and scope. A ban counts as active while its end time lies in the future. The
 * check methods query rows with BanEnd at or after now, then test the end time again in code
 * against a fresh UtcNow. DeleteOutdatedAsync purges rows by end time, and the Find methods return
 * every matching active row, matched by exact name or by name prefix.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

// ReSharper disable RedundantStringFormatCall

namespace EVDEFEN.Travel.DataFabric.Gds;

[DbBackendTable("GdsFunctionBan")]
[DataContract]
public class GdsFunctionBan : PersistentObject
{
  public GdsFunctionBan(bool editMode) : base(editMode) { }

  public GdsFunctionBan(GdsEnum gds, string functionName, string scope, DateTime banEndUtc, string banReason = null) : base(true)
  {
    Gds = gds;
    FunctionName = functionName;
    Scope = scope;
    // The start is always the construction time in UTC; only the end is supplied.
    BanStartUtc = DateTime.UtcNow;
    BanEndUtc = banEndUtc;
    BanReason = banReason;
  }

  [DbBackendColumn("CallName", Order = 2, IsNullable = false, MaxLength = 50, IsCaseSensitive = false, IsKey = true)]
  [DataMember]
  public string FunctionName { get; set; } = "";

  [DbBackendColumn("Scope", Order = 3, MaxLength = 50, IsKey = true)]
  [DataMember]
  public string Scope { get; set; } = "";

  public override string Id
  {
    get => MakeId(Gds, FunctionName, Scope);
    protected set
    {
      // Empty parts are dropped, so an Id with an empty function name or scope splits into fewer
      // than three parts and the setter leaves the object unchanged; an unknown GDS name makes
      // Enum.Parse throw.
      var a = value.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
      if(a.Length != 3) return;
      Gds = (GdsEnum)Enum.Parse(typeof(GdsEnum), a[0]);
      FunctionName = a[1];
      Scope = a[2];
    }
  }

  public static string MakeId(GdsEnum gds, string functionName, string scope)
  {
    return $"{gds}|{functionName}|{scope}";
  }

  public override System.Collections.Generic.List<BackendParameter> GetSelectParameters(string tableName)
  {
    // ReSharper disable once UseObjectOrCollectionInitializer
    var result = new System.Collections.Generic.List<BackendParameter>();
    result.Add(new BackendParameter("Gds", Gds));
    result.Add(new BackendParameter("CallName", FunctionName));
    result.Add(new BackendParameter("Scope", Scope));
    return result;
  }

  [DbBackendColumn("Gds", ConvertTo = typeof(string), Order = 1, IsKey = true)]
  [DataMember]
  public GdsEnum Gds { get; set; }

  [DbBackendColumn("BanStart", Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
  [DataMember]
  public DateTime BanStartUtc { get; set; }

  [DbBackendColumn("BanEnd", Order = 11, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
  [DataMember]
  public DateTime BanEndUtc { get; set; }

  [DbBackendColumn("Reason", Order = 20)]
  [DataMember]
  public string BanReason { get; set; }

  public static bool IsBanned(DataContext context, GdsEnum gds, string functionName, string scope)
  {
    // Names and scopes are cut to 50 characters to match the column lengths, so longer inputs
    // compare on their first 50 characters only; the trailing sort parameter orders the rows
    // before the first one is taken.
    var searchParameters = new System.Collections.Generic.List<BackendParameter>
    {
      new("Gds", gds.ToString()), new("CallName", functionName.Truncate(50)), new("Scope", scope.Truncate(50)),
      new("BanEnd", DateTime.UtcNow, BackendParameterCompareEnum.GE), new(null, 1, BackendParameterCompareEnum.SortDown)
    };
    var ban = ObjectFabric.SearchObjects<GdsFunctionBan>(searchParameters, context, false).FirstOrDefault();
    // A missing row gives a null comparison, which is false; otherwise the end must be strictly
    // later than the current UTC time.
    return ban?.BanEndUtc > DateTime.UtcNow;
  }

  public static async Task<bool> IsBannedAsync(DataContext context, GdsEnum gds, string functionName, string scope, CancellationToken ct)
  {
    var searchParameters = new System.Collections.Generic.List<BackendParameter>
    {
      new("Gds", gds.ToString()), new("CallName", functionName.Truncate(50)), new("Scope", scope.Truncate(50)),
      new("BanEnd", DateTime.UtcNow, BackendParameterCompareEnum.GE), new(null, 1, BackendParameterCompareEnum.SortDown)
    };
    var ban = (await ObjectFabric.SearchObjectsAsync<GdsFunctionBan>(searchParameters, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
    return ban?.BanEndUtc > DateTime.UtcNow;
  }

  public static async Task<GdsFunctionBan> CheckIsBannedAsync(DataContext context, GdsEnum gds, string functionName, string scope, CancellationToken ct)
  {
    var searchParameters = new System.Collections.Generic.List<BackendParameter>
    {
      new("Gds", gds.ToString()), new("CallName", functionName.Truncate(50)), new("Scope", scope.Truncate(50)),
      new("BanEnd", DateTime.UtcNow, BackendParameterCompareEnum.GE), new(null, 1, BackendParameterCompareEnum.SortDown)
    };
    var ban = (await ObjectFabric.SearchObjectsAsync<GdsFunctionBan>(searchParameters, context, false, ct).ConfigureAwait(false)).FirstOrDefault();

    // Returns the active ban itself so callers can read its end time and reason, or null when none
    // applies.
    return (ban?.BanEndUtc > DateTime.UtcNow) ? ban : null;
  }

  public static async Task<int> DeleteOutdatedAsync(DataContext context, TimeSpan keepOld, CancellationToken ct)
  {
    // Rows are deleted by comparing BanEnd with term using Lest; term is now minus keepOld, so a
    // keepOld of seven days sets it a week back, while zero or a negative span uses now itself.
    var term = keepOld > TimeSpan.Zero ? DateTime.UtcNow.Subtract(keepOld) : DateTime.UtcNow;
    var searchParameters = new System.Collections.Generic.List<BackendParameter> { new("BanEnd", term, BackendParameterCompareEnum.Lest) };
    return await ObjectFabric.DeleteObjectsAsync(typeof(GdsFunctionBan), searchParameters, context, ct);
  }

  public static async Task<T[]> FindBannedAsync<T>(DataContext context, GdsEnum gds, string functionName, string scope, CancellationToken ct) where T : GdsFunctionBan
  {
    var searchParameters = new System.Collections.Generic.List<BackendParameter> { new("Gds", gds.ToString()), new("CallName", functionName.Truncate(50)), new("Scope", scope.Truncate(50)),
      new("BanEnd", DateTime.UtcNow, BackendParameterCompareEnum.GE) };
    // Unlike the checks above, no sort is applied and end times are not rechecked in code, so
    // every row the query returns comes back.
    return (await ObjectFabric.SearchObjectsAsync<T>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
  }

  protected static async Task<T[]> FindBannedByPrefixAsync<T>(DataContext context, GdsEnum gds, string functionPrefix, string scope, CancellationToken ct) where T : GdsFunctionBan
  {
    // Only the scope is truncated here; the prefix is used as given with a trailing % for the Like
    // match, so any call name starting with it matches.
    var searchParameters = new System.Collections.Generic.List<BackendParameter> { new("Gds", gds.ToString()), new("CallName", functionPrefix + '%', BackendParameterCompareEnum.Like), new("Scope", scope.Truncate(50)),
      new("BanEnd", DateTime.UtcNow, BackendParameterCompareEnum.GE) };
    return (await ObjectFabric.SearchObjectsAsync<T>(searchParameters, context, false, ct).ConfigureAwait(false)).ToArray();
  }
}
