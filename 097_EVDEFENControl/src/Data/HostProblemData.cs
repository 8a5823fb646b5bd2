/*
 * Extends ProblemData with the id and name of the host the problem was seen on. The JSON
 * constructor rebuilds it from every serialized field, and two others wrap an existing IProblem or
 * ProblemData.
 */
using Newtonsoft.Json;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Data;

public class HostProblemData : ProblemData
{
    public string HostId { get; set; }
    public string HostName { get; set; }

    /// <summary>
    /// Newtonsoft.Json deserializes through this constructor, matching parameters to JSON property
    /// names, so every base field needs a parameter here to survive a round trip.
    /// </summary>
    [JsonConstructor]
    public HostProblemData ( string hostId, string hostName, long id, string problemDetectorId, ProblemImportanceEnum importance, string? executionModule, string? executionContext,
                             string? data, bool isActive, DateTime startUtc, int failCount, DateTime? finishUtc, TimeSpan notificationDelay, DateTime [] observationTimesUtc,
                             string? attachmentName, string? attachmentMimeType, string? attachmentBodyBase64, string? attachmentBodyPath, bool isTestProblem ) : base ( id, problemDetectorId,
        importance, executionModule, executionContext, data, isActive, startUtc, failCount, finishUtc, notificationDelay, observationTimesUtc, attachmentName, attachmentMimeType,
        attachmentBodyBase64, attachmentBodyPath, isTestProblem )
    {
        HostId = hostId;
        HostName = hostName;
    }

    public HostProblemData ( string hostId, string hostName, IProblem problem ) : base ( problem )
    {
        HostId = hostId;
        HostName = hostName;
    }

    public HostProblemData ( string hostId, string hostName, ProblemData problem ) : base ( problem )
    {
        HostId = hostId;
        HostName = hostName;
    }
}
