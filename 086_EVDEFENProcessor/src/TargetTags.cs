using BrivoLio;

namespace EVDEFEN.Processor
{
    /// <summary>
    /// Tag ids of one entity type that a condition sets or removes when its result is true.
    /// </summary>
    public record TargetTags
    {
        public EntityType EntityType { get; init; }

        public int[] TagIds { get; init; } = [];
    }
}
