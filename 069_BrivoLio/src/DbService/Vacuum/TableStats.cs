namespace BrivoLio.DbService.Vacuum;

/// <summary>
/// On-disk size of a table and of its indexes, in bytes.
/// </summary>
public record TableStats(long TableSize, long IndexesSize);
