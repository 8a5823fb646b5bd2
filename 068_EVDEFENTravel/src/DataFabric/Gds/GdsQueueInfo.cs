using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// One queue of an office (PCC) in a GDS: its number, its name (nickname) and its categories.
/// </summary>
public class GdsQueueInfo
{
    public GdsQueueInfo()
    {
    }

    public GdsQueueInfo(GdsEnum gds, string officeId, int number, string nickname, IEnumerable<GdsQueueCategoryInfo> categories = null)
    {
        Gds = gds;
        OfficeId = officeId;
        Number = number;
        Nickname = nickname;
        Categories = categories;
    }

    public GdsEnum Gds { get; set; }

    /// <summary>
    /// The office (PCC) the queue belongs to.
    /// </summary>
    public string OfficeId { get; set; }

    public int Number { get; set; }

    public string Nickname { get; set; }

    public IEnumerable<GdsQueueCategoryInfo> Categories { get; set; }

    /// <summary>
    /// The queue as the PNR history shows it, when it is known only as text.
    /// </summary>
    public string QueueInfo { get; set; }

    public override string ToString() => QueueInfo ?? $"{OfficeId}/{Number} {Nickname}".TrimEnd();
}
