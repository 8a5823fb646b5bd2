using System;
using System.Linq;

namespace BrivoLio;

/// <summary>Service methods for an enum PriorityEnum.</summary>
public static class PriorityEnumExtension
{
    /// <summary>
    /// Ordered by byte value, so a smaller value means a higher priority: Raise moves toward index
    /// 0 and Lower moves toward the end.
    /// </summary>
    private static PriorityEnum[] Ranged => _lazyRanged.Value;
    private static readonly Lazy<PriorityEnum[]> _lazyRanged
        = new Lazy<PriorityEnum[]>(() => Enum.GetValues(typeof(PriorityEnum))
                                             .OfType<PriorityEnum>()
                                             .OrderBy(e => (byte)e)
                                             .ToArray());

    /// <summary>Raise the state in priority.</summary>
    /// <param name="state">The instance of PriorityEnum to be raised.</param>
    public static PriorityEnum Raise(this PriorityEnum state)
    {
        // If state is not a defined member, IndexOf returns -1, and indexing with ind - 1 throws
        // IndexOutOfRangeException.
        PriorityEnum[] ranged = Ranged;
        int ind = Array.IndexOf(ranged, state);
        // Default
        if (ind == 0) return ranged[0];
        // Otherwise return raised
        return ranged[ind - 1];
    }

    /// <summary>Lower the state in priority.</summary>
    /// <param name="state">The instance of PriorityEnum to be lowered.</param>
    public static PriorityEnum Lower(this PriorityEnum state)
    {
        // An undefined state gives -1, so Lower returns ranged[0], the highest priority.
        PriorityEnum[] ranged = Ranged;
        int ind = Array.IndexOf(ranged, state);

        // The lowest stays the lowest
        if (ind == ranged.Length - 1) return ranged[ranged.Length - 1];
        // Otherwise return lowered
        return ranged[ind + 1];
    }
}
