/*
 * Stores one audit entry per change to a logged object: the object's short type name and id, the
 * kind of change, the user, a UTC time and, for edits, the property changes kept in a JSON column.
 * Entries are created from a logged item and an optional ObjectChange. They are read back through
 * ObjectFabric searches by type and object id and turned into text by ToHumanString.
 * DecodeObjectName maps a stored type name to a display name through IObjectNameDecoder
 * implementations, which are found by reflection and held in one lazily built dictionary shared by
 * all entries.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using System.Text;
using System.Text.Json.Serialization;
using BelbeRix;
using BelbeRix.Similar;
using Newtonsoft.Json;
using Serilog;

namespace BrivoLio;

/// <summary>
/// Журнал изменений
/// </summary>
[DbBackendTable("ChangeJournal")]
public class ChangeJournal : PersistentObject
{
  /// <summary>
  /// Sets ObjectId to an empty string so the non-nullable property has a value before the backend
  /// fills the columns.
  /// </summary>
  public ChangeJournal(bool editMode) : base(editMode)
  {
    // ReSharper disable once VirtualMemberCallInConstructor
    ObjectId = string.Empty;
  }

  // ReSharper disable once VirtualMemberCallInConstructor
  public ChangeJournal(ILoggedObject item,
                       ObjectChangeTypeEnum changeType,
                       ObjectChange? change,
                       string userName,
                       DateTime? eventTimeUtc = null)
    : base(true)
  {
    // Type name and id come from the change's ObjectValue when a change is given, and otherwise
    // from the item itself. An id missing from both throws ArgumentNullException, and a missing
    // time defaults to the current UTC time.
    ObjectShortTypeName = change?.ObjectValue.ValueTypeShortName ?? item.GetType().ShortName();
    ObjectId = change?.ObjectValue.ValueId ?? item.Id ?? throw new ArgumentNullException(nameof(item.Id));
    ChangeType = changeType;
    Changes = change?.Changes;
    UserName = userName;
    EventTimeUtc = eventTimeUtc ?? DateTime.UtcNow;
  }

  /// <summary>
  /// Идентификатор
  /// </summary>
  /// <remarks>Это некоторое представление id, если он вдруг будет не числом. В реальности будет index</remarks>
  public override string Id
  {
    get { return Index.ToString(); }
    // ReSharper disable once ValueParameterNotUsed
    // ReSharper disable once UnusedParameter.Local
    protected set { Index = value is null ? 0 : long.Parse(value); }
  }

  public override List<BackendParameter> GetSelectParameters(string tableName)
  {
    // nameof(Id) yields "Id", which is the column name mapped to Index, so the row is selected by
    // its database key.
    return [new BackendParameter(nameof(Id), Index, BackendParameterCompareEnum.EQ)];
  }

  /// <summary>
  /// Индекс записи в БД
  /// </summary>
  [DbBackendColumn("Id", IsDbAutogenerate = true, IsKey = true, Order = 1)]
  public long Index { get; set; }

  [DbBackendColumn("TypeName", Order = 10)] public string ObjectShortTypeName { get; set; }

  [DbBackendColumn("ObjectId", Order = 11)] public string ObjectId { get; set; }

  #region Change

  [DbBackendColumn("ChangeType", ConvertTo = typeof(string), Order = 12)]
  public ObjectChangeTypeEnum? ChangeType { get; set; }

  [DbBackendColumn("UserName", Order = 13)]
  public string UserName { get; set; }

  [DbBackendColumn("EventTime", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 14)]
  public DateTime EventTimeUtc { get; set; }

  /// <summary>
  /// Not mapped by itself; it is persisted through ChangesJson, which reads and writes the Changes
  /// column.
  /// </summary>
  public PropertyChange[]? Changes { get; set; }

  /// <summary>
  /// JSON serializers skip this text form, so the Changes array is not emitted twice. The backend
  /// uses it to store and load the array with the database serializer settings.
  /// </summary>
  [System.Text.Json.Serialization.JsonIgnore]
  [Newtonsoft.Json.JsonIgnore]
  [DbBackendColumn(nameof(Changes), Order = 15)]
  public string ChangesJson
  {
    get { return JsonHelper.ObjectToJson(Changes, JsonHelper.DbSerializerSettings); }
    set { Changes = JsonHelper.JsonToObject<PropertyChange[]>(value, JsonHelper.DbSerializerSettings)!; }
  }

  #endregion

  #region

  private static readonly Lazy<ReadOnlyDictionary<string, IObjectNameDecoder>>
    _lazyAllObjects = new(CollectAllTypes);

  private static ReadOnlyDictionary<string, IObjectNameDecoder> AllObjects => _lazyAllObjects.Value;

  public string? DecodeObjectName(DataContext context)
  {
    return DecodeObjectName(context, ObjectShortTypeName, ObjectId);
  }

  /// <summary>
  /// A blank type name or id returns null. Otherwise the decoder registered for the type name is
  /// asked, and when there is none, or it returns null, the fallback joins both parts, so type
  /// Order with id 42 gives Order_42.
  /// </summary>
  public static string? DecodeObjectName(DataContext context, string? shortTypeName, string? objectId)
  {
    if (string.IsNullOrWhiteSpace(shortTypeName))
      return null;

    if (string.IsNullOrWhiteSpace(objectId))
      return null;

    var decoder = AllObjects.GetValueOrDefault(shortTypeName);
    var name = decoder?.GetObjectHumanName(context, objectId);
    return name ?? DefaultName(shortTypeName, objectId);
  }

  private static ReadOnlyDictionary<string, IObjectNameDecoder> CollectAllTypes()
  {
    // Each decoder is keyed by its ShortTypeName. Two decoders with the same name make
    // Dictionary.Add throw, so building the shared lookup fails on first use.
    var decoders = ReflectionFinder.CollectAllSubclasses<IObjectNameDecoder>("EVDEFEN.");
    Dictionary<string, IObjectNameDecoder> res = new();
    // ReSharper disable once LoopCanBeConvertedToQuery
    foreach (var d in decoders)
    {
      res.Add(d.ShortTypeName, d);
    }

    return new ReadOnlyDictionary<string, IObjectNameDecoder>(res);
  }

  private static string DefaultName(string shortTypeName, string objectId)
  {
    return shortTypeName + "_" + objectId;
  }

  #endregion

  #region Append logged changes

  public static IEnumerable<ChangeJournal> FindChanges(DataContext context, IPersistentObject item)
  {
    List<BackendParameter> p =
    [
      new BackendParameter("TypeName", item.GetType().ShortName(), BackendParameterCompareEnum.EQ),
      new BackendParameter(nameof(ObjectId), item.Id, BackendParameterCompareEnum.EQ),
      new BackendParameter(nameof(Id), "ASC", BackendParameterCompareEnum.Order),
    ];

    var res = ObjectFabric.SearchObjects<ChangeJournal>(p, context, false);
    return res;
  }

  public static IEnumerable<ChangeJournal> FindChanges(DataContext context, Type itemType, string objectId)
  {
    List<BackendParameter> p =
    [
      new BackendParameter("TypeName", itemType.ShortName(), BackendParameterCompareEnum.EQ),
      new BackendParameter(nameof(Id), "ASC", BackendParameterCompareEnum.Order),
    ];
    // An id containing % or _ is sent as a LIKE pattern, and any other id as an exact match. So an
    // id such as A_1 is matched as a pattern in which _ stands for any one character.
    if (objectId.Contains('%') || objectId.Contains('_'))
      p.Add(new BackendParameter(nameof(ObjectId), objectId, BackendParameterCompareEnum.Like));
    else
      p.Add(new BackendParameter(nameof(ObjectId), objectId, BackendParameterCompareEnum.EQ));
    var res = ObjectFabric.SearchObjects<ChangeJournal>(p, context, false);
    return res;
  }

  public static ChangeJournal? FindLastChange(DataContext context, Type[] itemTypes, string? objectId)
  {
    // Sorting by Id descending and taking one row returns the matching entry with the highest id,
    // after the filters added below.
    List<BackendParameter> p =
    [
      new BackendParameter(nameof(Id), "DESC", BackendParameterCompareEnum.Order),
      new BackendParameter(null, 1, BackendParameterCompareEnum.Top),
    ];

    if (itemTypes.Length == 1)
    {
      p.Add(new BackendParameter("TypeName", itemTypes[0].ShortName(),
        BackendParameterCompareEnum.EQ));
    }
    else
    {
      // Several types are combined into one OR group of type-name equality tests, so an entry of
      // any of them qualifies.
      var any = itemTypes.Select(itemType => new BackendParameter("TypeName", itemType.ShortName(),
        BackendParameterCompareEnum.EQ)).ToList();
      p.Add(new BackendParameter(null, any, BackendParameterCompareEnum.CombineOR));
    }

    // A null objectId adds no id filter, so the newest entry for the given types is returned
    // whatever its object.
    if (objectId is not null && (objectId.Contains('%') || objectId.Contains('_')))
      p.Add(new BackendParameter(nameof(ObjectId), objectId, BackendParameterCompareEnum.Like));
    else if (objectId is not null)
      p.Add(new BackendParameter(nameof(ObjectId), objectId, BackendParameterCompareEnum.EQ));

    return ObjectFabric.SearchObjects<ChangeJournal>(p, context, false).FirstOrDefault();
  }

  public string? ToHumanString(DataContext context, bool displayObjectName=false)
  {
    var objectValue = new ChangeValue(ObjectShortTypeName, ObjectId, ObjectId);
    var type = objectValue.GetObjectType();
    // hp is null when the stored type name does not resolve to a type or that type has no
    // ChangesPrintHelperAttribute.
    var hp = type?.GetCustomAttribute<ChangesPrintHelperAttribute>()?.GetInterface();
    // Deletions and additions give a single line with the u-format UTC time and the user, and skip
    // the property list.
    if (ChangeType == ObjectChangeTypeEnum.Deleted)
    {
      return displayObjectName
        ? $"{EventTimeUtc:u}: {objectValue.GetNameDisplay(hp, null)} deleted by {UserName}"
        : $"{EventTimeUtc:u}: Deleted by {UserName}";
    }

    if (ChangeType == ObjectChangeTypeEnum.Added)
    {
      return displayObjectName
        ? $"{EventTimeUtc:u}: {objectValue.GetNameDisplay(hp, null)} created by {UserName}"
        : $"{EventTimeUtc:u}: Created by {UserName}";
    }

    // Any other change type, including null, needs property changes. With none, a warning is
    // logged and null is returned.
    if (Changes == null || Changes.Length == 0)
    {
      Log.ForContext<ChangeJournal>().Warning("ChangeType={ChangeType} but no Changes for {Index}", ChangeType,
        Index);
      return null;
    }

    var res = new StringBuilder();

    res.Append(EventTimeUtc.ToString("u")).Append(": ");
    if (displayObjectName)
      res.Append(objectValue.GetNameDisplay(hp, null)).Append(" changed by ");
    else
      res.Append("Changed by ");
    res.Append(UserName).AppendLine();

    foreach (var pc in Changes)
    {
      pc.Print(res, objectValue, 1, hp);
    }

    return res.ToString();
  }

  #endregion
}
