using System;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// A remark line of the PNR history: its history record number, its text and, when a dated
    /// Z record precedes it, the time it was created (UTC).
    /// </summary>
    public record SimpleRemarkInfo(decimal CurrentRecord, string Text, DateTime? Created);
}
