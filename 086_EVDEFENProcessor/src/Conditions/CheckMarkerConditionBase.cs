/*
 * Base for conditions that accept a work item when it carries any of a configured set of marker
 * names, compared case-insensitively. Each evaluation is first recorded in history with the item's
 * markers, and matched markers can then be removed from the item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Processor.Conditions
{
public abstract class CheckMarkerConditionBase : Condition
{
    protected CheckMarkerConditionBase(string[] markers, string groupName, bool removeAfterCheck):base(groupName)
    {
        // Null or whitespace entries are dropped and the rest are upper-cased, so {"vip", " ",
        // null} becomes {"VIP"}.
        MarkerNames = markers.Where(x=>!string.IsNullOrWhiteSpace(x)).Select(x=>x.ToUpperInvariant()).ToArray();
        DropMarkerAfterCheck = removeAfterCheck;
    }
    
    public string[] MarkerNames { get; protected set; }

    public bool DropMarkerAfterCheck { get; set; }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
        // Recording happens before any removal, so history holds the markers as they were when
        // checked.
        HistoryItemCheckMarker.Record(context, this, item.Markers?.ToArray());
        
        bool res = false;

        foreach (var markerName in MarkerNames)
        {
            // The result is OR-ed, so it stays true once any name has matched; null Markers or an
            // empty MarkerNames list leaves it false.
            res |= item.Markers != null && item.Markers.Any(m => m.Equals(markerName, StringComparison.OrdinalIgnoreCase));

            if (res && DropMarkerAfterCheck)
            {
                var markerRemoveRes = await item.RemoveMarkerAsync(context, DisplayName, DiagnosticHelper.AppName, markerName, true, ct).ConfigureAwait(false);
                // The removal result is pushed with Push.
                markerRemoveRes.Push();
            }
        }

        return TrueFalse(res);
    }

    /// <summary>
    /// Returns null unless a derived class overrides it.
    /// </summary>
    public virtual string GetMarkerDescription(string markerName)
    {
        return null;
    }
}
}
