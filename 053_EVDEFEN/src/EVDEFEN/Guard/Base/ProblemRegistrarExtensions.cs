namespace EVDEFEN.Guard.Base;

/// <summary>
/// Blocking forms of registrar calls, for code that cannot await.
/// </summary>
public static class ProblemRegistrarExtensions
{
    public static ProblemDetectorData GetDetectorData(this IProblemRegistrar registrar, string detectorId)
    {
        return registrar.GetDetectorDataAsync(detectorId, CancellationToken.None).GetAwaiter().GetResult();
    }
}
