/*
 * Holds a mutable ticketing-element update. The constructor seeds the date, office, free text and
 * override flag, while QueueNumber is left null until set.
 */
using System;

using EVDEFEN.DictSync.Dictionary.RFIC;

namespace EVDEFEN.Travel.DataFabric.Gds;

public class TkElementUpdate(DateTime tkDate, string office = null, string freeText = null,
    bool overrideData = false)
{
    /// <summary>
    /// This is nullable although the constructor always fills it, so callers can clear it later.
    /// </summary>
    public DateTime? DateTime { get; set; } = tkDate;
    public string Office { get; set; } = office;
    public string FreeText { get; set; } = freeText;
    public int? QueueNumber { get; set; }
    public bool OverrideData { get; set; } = overrideData;
}
