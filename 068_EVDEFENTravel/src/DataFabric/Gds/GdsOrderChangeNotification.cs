/*
 * Persistent record of one order-change notification, mapped to the GdsOrderChangeNotification
 * table through the BelbeRix attributes. The database generates the long Index, and the string Id
 * and the select parameters are both built from it. SchemeProcessedMarks is loaded lazily: its
 * getter asks BrivoLio.ObjectFabric to fill it on the first read, and the setter marks it as
 * loaded. The trigram index on that column suits substring searches over the marks.
 */
using System.Runtime.Serialization;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// gin_trgm_ops is the PostgreSQL pg_trgm operator class, so the index is a GIN trigram index. It
/// lets LIKE and similarity searches on SchemeProcessedMarks use the index.
/// </summary>
[DataContract]
[DbBackendTable("GdsOrderChangeNotification")]
[DbIndexEx("_scheme_processed_marks", SqlDialectEnum.Sql, new[] { "schemeprocessedmarks gin_trgm_ops" }, "gin")]
public class GdsOrderChangeNotification : BrivoLio.PersistentObject
{
    public interface IActionType
    {
        string Context { get; }
    }

    public interface IAmendment
    {
        IActionType ActionType { get; }
        List<string> Remarks { get; }
    }

    public GdsOrderChangeNotification(bool editMode) : base(editMode) { }

    // Id is the decimal text of Index. Setting an Id that is not a valid long makes long.Parse
    // throw.
    public override string Id
    {
        get { return Index.ToString(); }
        protected set { Index = long.Parse(value); }
    }

    // Rows are selected by Index equality alone, and the tableName argument is not used.
    public override List<BrivoLio.BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BrivoLio.BackendParameter>()
        {
            new("Id", Index, BrivoLio.BackendParameterCompareEnum.EQ)
        };
    }

    #region Id

    // The database assigns Index on insert, so a new object has 0 until it is saved.
    [DataMember]
    [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
    public long Index { get; set; }

    #endregion Id

    // NotificationDate is part of the key and drives range partitioning with one partition per
    // month. It must be set before saving, as the column is not nullable.
    [DataMember]
    [DbBackendColumn("NotificationDate", IsKey = true, IsNullable = false, IsCaseSensitive = false, Order = 2)]
    [DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Month)]
    public DateTime NotificationDate { get; set; }

    [DataMember]
    [DbBackendColumn("NotificationSender", IsNullable = false, IsCaseSensitive = false, Order = 3)]
    public string NotificationSender { get; set; }

    // OrderId is a public field rather than a property, but it still carries the DataMember and
    // column attributes.
    [DataMember]
    [DbBackendColumn("OrderId", IsNullable = false, IsCaseSensitive = false, MaxLength = 15, Order = 4)]
    public string OrderId;

    [DataMember]
    [DbBackendColumn("Pnr", MaxLength = 15, IsCaseSensitive = false, Order = 5)]
    public string Pnr { get; set; }

    [DataMember]
    [DbBackendColumn("CarrierCode", IsNullable = false, FixedLength = false, MaxLength = 3, Order = 6)]
    public string CarrierCode { get; set; }

    [DataMember]
    [DbBackendColumn("Pcc", IsNullable = false, MaxLength = 10, Order = 7)]
    public string Pcc { get; set; }

    // Amendments is kept as one string column, and nothing here parses it into IAmendment objects.
    [DataMember]
    [DbBackendColumn("Amendments", IsNullable = false, IsCaseSensitive = false, Order = 8)]
    public string Amendments { get; set; }

    [DataMember]
    [DbBackendColumn("TransactionId", IsNullable = false, IsCaseSensitive = false, Order = 9)]
    public string TransactionId { get; set; }

    #region SchemeProcessedMarks

    private string _schemeProcessedMarks;

    [DataMember]
    [DbBackendColumn("SchemeProcessedMarks", Order = 200, IsNullable = true, IsCaseSensitive = false, LazyLoadImplemented = true)]
    public string SchemeProcessedMarks
    {
        get
        {
            // The first read asks BrivoLio.ObjectFabric to fill the value. If that does not go
            // through the setter, the flag stays false and every later read tries again.
            if (!IsSchemeProcessedMarksLoaded)
            {
                BrivoLio.ObjectFabric.FillLazyLoadProperty(this, nameof(SchemeProcessedMarks), null);
            }
            return _schemeProcessedMarks;
        }
        set
        {
            _schemeProcessedMarks = value;
            // Any assignment marks the property as loaded, null included, so later reads return
            // the stored value with no further fill.
            IsSchemeProcessedMarksLoaded = true;
        }
    }

    public bool IsSchemeProcessedMarksLoaded { get; private set; }

    #endregion SchemeProcessedMarks
}
