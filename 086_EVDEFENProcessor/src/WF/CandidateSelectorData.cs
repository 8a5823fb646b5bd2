/*
 * Stores the last run time, last finish time and forced start time for one pair of scheme Guid and
 * selector Guid as a persisted row. The two Guids form the composite key: the Id property joins
 * them with '|' and its protected setter splits them back, and GetSelectParameters supplies the
 * same two values as key parameters. GetData looks a row up by that composite Id and falls back to
 * a new instance when none is found.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor.WF;

[DataContract]
[DbBackendTable("CandidateSelectorData")]
public class CandidateSelectorData : PersistentObject
{
    /// <summary>
    /// The flag is passed straight to the base class; the two-Guid constructor always passes true.
    /// </summary>
    public CandidateSelectorData(bool editMode) : base(editMode)
    {
    }

    public CandidateSelectorData(Guid schemeId, Guid selectorId) : this(true)
    {
        SchemeId = schemeId;
        SelectorId = selectorId;
    }

    /// <summary>
    /// Example: scheme "1b2c…" and selector "9f8e…" give "1b2c…|9f8e…"; Guid.ToString() uses hex
    /// digits and hyphens, so the separator can only come from this join.
    /// </summary>
    private static string GetId(Guid schemeId, Guid selectorId)
    {
        return $"{schemeId}|{selectorId}";
    }

    public override string Id
    {
        get => GetId(SchemeId, SelectorId);
        protected set
        {
            // A value without '|' makes chunks[1] throw IndexOutOfRangeException, and a malformed
            // part makes Guid.Parse throw FormatException.
            string[] chunks = value.Split('|');

            SchemeId = Guid.Parse(chunks[0]);
            SelectorId = Guid.Parse(chunks[1]);
        }
    }

    /// <summary>
    /// The tableName argument is ignored; the parameter names match the two key columns below.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        List<BackendParameter> parameters = new List<BackendParameter>
        {
            new("SchemeId", SchemeId),
            new("SelectorId", SelectorId)
        };
        return parameters;
    }

    [DbBackendColumn("SchemeId", IsKey = true, Order = 1)]
    [DataMember]
    public Guid SchemeId { get; set; }

    [DbBackendColumn("SelectorId", IsKey = true, Order = 2)]
    [DataMember]
    public Guid SelectorId { get; set; }

    [DbBackendColumn(Order = 5)]
    [DataMember]
    public DateTime LastRun { get; set; }

    [DbBackendColumn(Order = 6)]
    [DataMember]
    public DateTime? LastFinishUtc { get; set; }

    [DbBackendColumn(Order = 7)]
    [DataMember]
    public DateTime? ForcedStart { get; set; }

    /// <summary>
    /// The lookup Id is derived from the scheme and selector, so the same pair always maps to the
    /// same row; a selector that never ran gets a new (unsaved) row.
    /// </summary>
    public static CandidateSelectorData GetData(DataContext context, Scheme scheme, CandidateSelector selector)
    {
        CandidateSelectorData selectorData =
            ObjectFabric.GetObject<CandidateSelectorData>(GetId(scheme.SchemeGuid, selector.Id), context, false);
        // A fresh instance has LastRun at DateTime.MinValue and null LastFinishUtc and ForcedStart
        // until the caller sets them.
        return selectorData ?? new CandidateSelectorData(scheme.SchemeGuid, selector.Id);
    }

    /// <summary>
    /// Unlike GetData, this is an instance method and passes true as the third argument, and it
    /// returns whatever the fabric returns without creating a fallback row.
    /// </summary>
    public Task<CandidateSelectorData> GetDataAsync(DataContext context, Scheme scheme, CandidateSelector selector,
        CancellationToken ct)
    {
        return ObjectFabric.GetObjectAsync<CandidateSelectorData>(GetId(scheme.SchemeGuid, selector.Id), context, true,
            ct);
    }
}
