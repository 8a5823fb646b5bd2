/*
 * Defines the abstract, serializable base for booking segments, stored under a composite key of a
 * booking id and a tattoo. The composite Id, the select parameters and the key columns all use
 * these same two values, so they must stay in step. After each sync, the subclass's UpdateInPast
 * runs before the base hook. Display strings build on the shared properties, and similarity checks
 * are handed to SimilarAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Html;
using BelbeRix.Similar;
using EVDEFEN.Security;
using VCardLibrary;

namespace EVDEFEN.Travel.DataFabric;

[DataContract]
public abstract class GdsSegment : GdsPersistentObject, ISimilarity
{
    /// <summary>
    /// First key part. Both constraint rules are Cascade, so changes to the parent GdsBooking row
    /// carry through to its segments.
    /// </summary>
    [DataMember]
    [DbBackendColumn("GdsBookingId", IsKey = true, Order = 0, MaxLength = 50, AggregateToParentProperty = "Id")]
    [DbForeignKey("_bid", typeof(GdsBooking), "GdsBookingId", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
    [DbIndex("_bookid", 1)]
    public string GdsBookingId { get; private set; } = "";

    /// <summary>
    /// Second key part, stored in a column spelled "Tatoo"; GetSelectParameters must use that same
    /// spelling.
    /// </summary>
    [DataMember]
    [DbBackendColumn("Tatoo", IsKey = true, Order = 1, MaxLength = 30)]
    [Similar]
    public string Tattoo { get; protected set; } = "";

    protected GdsSegment(bool editMode, SegmentTypeEnum segmentType)
        : base(editMode)
    {
        SegmentType = segmentType;
    }

    /// <summary>
    /// Creates the segment in edit mode with its key and number already filled.
    /// </summary>
    protected GdsSegment(string gdsBookingId, string tattoo, int segmentNumber, SegmentTypeEnum segmentType) :
        this(true, segmentType)
    {
        GdsBookingId = gdsBookingId;
        Tattoo = tattoo;
        SegmentNumber = segmentNumber;
    }

    [DataMember]
    [DbBackendColumn("SegmentNumber", Order = 2)]
    [Similar]
    public int SegmentNumber { get; set; }

    [DataMember]
    [DbBackendColumn(ConvertTo = typeof(string), Order = 3, MaxLength = 20)]
    [Similar]
    public SegmentTypeEnum SegmentType { get; set; }

    [DataMember]
    [DbBackendColumn("Missed", Order = 4, Default = false)]
    [Similar]
    public bool IsMissed { get; set; }

    [DataMember]
    [DbBackendColumn("LineNo", Order = 5)]
    [Similar]
    public int? LineNumber { get; set; }

    [DataMember]
    [DbBackendColumn(Order = 55)]
    public bool? InPast { get; set; }

    public abstract void UpdateInPast(DataContext context);

    public override string Id
    {
        get => $"{this.GdsBookingId}#{this.Tattoo}";
        protected set
        {
            // Requires exactly one '#'. For example, "B1#7" yields booking "B1" and tattoo "7",
            // while "B1#7#9" or a value with no '#' throws.
            var vt = value.Split('#');
            if (vt.Length != 2) throw new ArgumentException("Wrong Id (<gdsBookId>#<segmentNumber>)", nameof(value));
            GdsBookingId = vt[0];
            Tattoo = vt[1];
        }
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        return new List<BackendParameter>()
        {
            new BackendParameter("GdsBookingId", this.GdsBookingId),
            new BackendParameter("Tatoo", this.Tattoo)
        };
    }

    public override Task OnAfterSyncAsync(DataContext context, DateTime? syncStartUtc, CancellationToken ct)
    {
        // InPast is refreshed before the base sync step runs.
        UpdateInPast(context);
        return base.OnAfterSyncAsync(context, syncStartUtc, ct);
    }

    public override string ToString()
    {
        // With segment number 3, tattoo "7" and IsMissed true, this gives "#3 <coded type> (7)
        // (deleted)". When IsMissed is false, the null adds nothing.
        return $"#{SegmentNumber} {SegmentType.ToCoded()} ({Tattoo}){(IsMissed ? " (deleted)" : null)}";
    }

    public virtual string Body()
    {
        return SegmentType.ToCoded();
    }

    /// <summary>
    /// additional description, optionally in HTML
    /// </summary>
    public virtual string ToHumanString(bool useHtml = false)
    {
        // The grey span is used only for missed segments, and only when HTML is requested.
        if (useHtml && IsMissed)
            return new StringBuilder().SpanGreyStart().Append(this.ToString()).SpanEnd().ToString();
        else
            return ToString();
    }


#region ISimilarity members
    public bool IsSimilar(object otherItem)
    {
        return SimilarAttribute.IsSimilar(this, otherItem);
    }

    public string[] GetDifferences(object otherItem)
    {
        return SimilarAttribute.GetDifferences(this, otherItem);
    }

    public ChangeBase GetChanges(object oldItem)
    {
        // The current instance goes first and the old item second.
        return SimilarAttribute.GetChanges(this, oldItem);
    }
    #endregion
}
