/*
 * A record holding an object id with the GDS and PCC it requires, search and switch flags, and
 * alternative PCCs.
 */
namespace BrivoLio;

public record GdsUsageRestriction(string ObjectId, GdsEnum RequiredGds, string RequiredPcc, bool AllowSearchObjectInAllPccs, bool PossibleSwitchToObjectPcc, string[] AlternativeProcessingPccs)
{
    public const string AllObjectsId = "***";
    public const string ObjectPcc = "OBJECTPCC";
}
