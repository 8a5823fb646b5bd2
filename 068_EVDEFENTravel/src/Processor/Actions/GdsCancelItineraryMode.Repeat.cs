/*
 * Chooses whether a cancel action drops the whole itinerary or only the segments with given
 * statuses. WholeItinerary is the zero default, and Browsable(false) hides both members from
 * property editors.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace EVDEFEN.Travel.Processor.Actions;

[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum GdsCancelItineraryMode
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Весь itinerary"), Browsable(false)]
    WholeItinerary,

    // ReSharper disable once BadEmptyBracesLineBreaks
    [Description(@"Сегменты со статусами"), Browsable(false)]
    SegmentsByStatus,
}
