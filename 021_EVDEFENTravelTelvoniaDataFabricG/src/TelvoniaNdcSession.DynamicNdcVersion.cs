namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    private NdcVersionEnum _dynamicNdcVersion;

    /// <summary>
    /// NDC version selected for the current calls (see <see cref="DynamicNdcVersionSelector"/>).
    /// </summary>
    public NdcVersionEnum DynamicNdcVersion => _dynamicNdcVersion;

    /// <summary>
    /// Sets the NDC version to use and returns the one that was active before.
    /// </summary>
    public NdcVersionEnum SetDynamicNdcVersion(NdcVersionEnum ndcVersion)
    {
        var old = _dynamicNdcVersion;
        _dynamicNdcVersion = ndcVersion;
        return old;
    }
}
