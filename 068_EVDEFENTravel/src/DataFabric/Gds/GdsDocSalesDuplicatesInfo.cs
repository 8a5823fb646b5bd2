/*
 * Stores timestamped results of a duplicates check for a sales document, one row per document
 * number and result time, and hands back the newest. The result object lives in a private field
 * and reaches the table as JSON through DuplicatesCheckResultString, a lazy-loaded column. Reading
 * DuplicatesCheckResult pulls that string in once, and the string setter rebuilds the object.
 * PushNewAsync writes a new row, and GetLastDuplicateInfoAsync reads every row for a document,
 * picks the latest, and otherwise falls back to the result the sale info already carries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Serilog;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

[DataContract]
[DbBackendTable("GdsDocSalesDuplicatesInfo")]
public class GdsDocSalesDuplicatesInfo : PersistentObject
{
  private static readonly ILogger _logger = Log.ForContext<GdsDocSalesDuplicatesInfo>();
  /// <summary>
  /// Cached check result: the JSON column is produced from this field and parsed back into it.
  /// </summary>
  private GdsDocSaleInfo.DuplicatesCheckResultData _duplicatesCheckResult;

  public GdsDocSalesDuplicatesInfo(bool editMode) : base(editMode) { }

  public GdsDocSalesDuplicatesInfo() : base(true) { }

  public GdsDocSalesDuplicatesInfo(string docNo, GdsDocSaleInfo.DuplicatesCheckResultData data, DateTime date) : base(true)
  {
    DocNo = docNo;
    DuplicatesCheckResult = data;
    ResultDate = date;
  }

  public override string Id
  {
    // Joins the two key columns with '@' and writes the date in round-trip ("O") format, which
    // DecodeId parses back with RoundtripKind so the DateTimeKind is kept.
    get => $"{DocNo}@{ResultDate:O}";

    protected set
    {
      DecodeId(value, out string docNo, out DateTime date);
      DocNo = docNo ?? throw new ArgumentException("Wrong Id: DocNo is null.");
      ResultDate = date;
    }
  }

  public static void DecodeId(string value, out string docNo, out DateTime date)
  {
    docNo = null;
    date = DateTime.MinValue;
    if (string.IsNullOrWhiteSpace(value)) return;
    string[] ls = value.Split('@');
    // Exactly two parts are required, so a document number containing '@' cannot be decoded; a
    // blank value yields null and DateTime.MinValue without throwing.
    if (ls.Length < 2 || ls.Length > 2)
      throw new ArgumentException("Wrong Id format (<docNo_13_digits>@<ResultDate> )", "value");
    docNo = ls[0];
    date = DateTime.ParseExact(ls[1], "O", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.RoundtripKind);
  }

  public override List<BackendParameter> GetSelectParameters(string tableName)
  {
    var result = new List<BackendParameter> { new("docNo", DocNo), new("ResultDate", ResultDate) };
    return result;
  }

  [DataMember]
  [DbBackendColumn("docNo", IsKey = true, MaxLength = 17, Order = 0)]
  public string DocNo { get; set; }

  [DbBackendColumn("ResultDate", IsKey = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc,
    Order = 10)]
  public DateTime ResultDate { get; protected set; }

  [JsonIgnore]
  [DbBackendColumn("DuplicatesCheckResult", LazyLoadImplemented = true, Order = 50)]
  public string DuplicatesCheckResultString
  {
    get
    {
      // The flag takes whatever FillLazyLoadProperty returns, so a false result makes the next
      // read try the load again; objects built in code already have the flag set by the
      // DuplicatesCheckResult setter.
      if (!IsDuplicatesCheckResultStringLoaded) IsDuplicatesCheckResultStringLoaded = ObjectFabric.FillLazyLoadProperty(this, nameof(DuplicatesCheckResultString));
      try
      {
        if (_duplicatesCheckResult == null) return null;
        var settings = new JsonSerializerSettings
        {
          TypeNameHandling = TypeNameHandling.Auto,
        };
        settings.Converters.Add(new StringEnumConverter());
        settings.Converters.Add(new IsoDateTimeConverter());
        // The JSON is rebuilt from the cached object on every read; TypeNameHandling.Auto adds
        // type names where a runtime type differs from the declared one, and enums are written as
        // names.
        return JsonConvert.SerializeObject(_duplicatesCheckResult, settings);
      }
      catch (Exception e)
      {
        Log.ForContext<GdsDocSaleInfo>().Fatal(e, "Error on loading Duplicates check result {Id}", Id);
        // The original exception goes only to the log; callers get an ApplicationException naming
        // the Id.
        throw new ApplicationException("Duplicates check result serialization problem for " + Id);
      }
    }

    set
    {
      try
      {
        if (string.IsNullOrWhiteSpace(value))
        {
          _duplicatesCheckResult = null;
        }
        else
        {
          var settings = new JsonSerializerSettings
          {
            TypeNameHandling = TypeNameHandling.Auto,
          };
          settings.Converters.Add(new StringEnumConverter());
          settings.Converters.Add(new IsoDateTimeConverter());
          _duplicatesCheckResult = JsonConvert.DeserializeObject<GdsDocSaleInfo.DuplicatesCheckResultData>(value, settings);
        }
      }
      catch (Exception e)
      {
        Log.ForContext<GdsDocSaleInfo>().Fatal(e, "Error on loading Duplicate check result for {Id})", Id);
        throw new ApplicationException("Duplicates check result deserialization problem for " + Id);
      }
    }
  }

  [JsonIgnore]
  public bool IsDuplicatesCheckResultStringLoaded { get; private set; }

  [DataMember]
  public GdsDocSaleInfo.DuplicatesCheckResultData DuplicatesCheckResult
  {
    get
    {
      if (!IsDuplicatesCheckResultStringLoaded)
      {
        // Reading the string property is what triggers the lazy load of the stored column.
        _ = DuplicatesCheckResultString;
      }
      return _duplicatesCheckResult;
    }

    private set
    {
      // Marking the value as loaded keeps a later read from replacing it with what the table
      // holds.
      IsDuplicatesCheckResultStringLoaded = true;
      _duplicatesCheckResult = value;
    }
  }

  public static Task<bool> PushNewAsync(DataContext context, string docNo, GdsDocSaleInfo.DuplicatesCheckResultData data, CancellationToken ct, DateTime? date = null)
  {
    // data must not be null, since ToString is called on it here; the row's key is docNo plus the
    // UTC time chosen below.
    _logger.Debug("PushNewAsync {DocNo}; Data: {Data}", docNo, data.ToString());
    date ??= DateTime.UtcNow;
    var obj = new GdsDocSalesDuplicatesInfo(docNo, data, date.Value);
    return obj.SaveAsync(context, ct: ct);
  }

  public static async Task<GdsDocSaleInfo.DuplicatesCheckResultData> GetLastDuplicateInfoAsync(DataContext context, GdsDocSaleInfo info, CancellationToken ct)
  {
    if (info == null) return null;
    _logger.Debug("GetLastDuplicateInfoAsync {DocNo}; ", info.DocNo);
    var ret = await ObjectFabric.SearchObjectsAsync<GdsDocSalesDuplicatesInfo>(
      new(){new BackendParameter("docno",info.DocNo)},context,false,ct).ConfigureAwait(false);
    if (ret == null || !ret.Any()) return info.DuplicatesCheckResult;
    // The newest row by ResultDate wins; if it carries no result, the info's own
    // DuplicatesCheckResult is returned instead.
    var result = ret.MaxBy(x => x.ResultDate)?.DuplicatesCheckResult ?? info.DuplicatesCheckResult;
    _logger.Debug("GetLastDuplicateInfoAsync.Return {Data}", result?.ToString());
    return result;
  }
}
