/*
 * Immutable rule naming the GDS and PCC an object needs; every property is getter-only and set
 * once by the constructor.
 */
namespace BrivoLio;

public class GdsUsageRestriction
{
    /// <summary>
    /// object id that denotes all such objects
    /// </summary>
    public const string AllObjectsId = "***";
    /// <summary>
    /// Indicates that pcc must be obtained from corresponding object
    /// </summary>
    public const string ObjectPcc = "OBJECTPCC";

    /// <summary>
    /// The two boolean parameters come in the opposite order to their properties, so positional
    /// calls must pass the all-PCC search flag first. The array is stored by reference and may be
    /// null.
    /// </summary>
    public GdsUsageRestriction(string objectId, GdsEnum requiredGds, string requiredPcc, bool allowSearchObjectInAllPccs,
        bool possibleSwitchToObjectPcc, string[] alternativeProcessingPccs)
    {
        ObjectId = objectId;
        RequiredGds = requiredGds;
        RequiredPcc = requiredPcc;
        AllowSearchObjectInAllPccs = allowSearchObjectInAllPccs;
        PossibleSwitchToObjectPcc = possibleSwitchToObjectPcc;
        AlternativeProcessingPccs = alternativeProcessingPccs;
    }

    public string ObjectId { get; }

    public GdsEnum RequiredGds { get; }

    public string RequiredPcc { get; }

    public bool PossibleSwitchToObjectPcc { get; }

    public bool AllowSearchObjectInAllPccs { get; }

    public string[] AlternativeProcessingPccs { get; }
}
