/*
 * Switches a session's dynamic NDC version for the life of a using block. The constructor sets the
 * new version and keeps the value SetDynamicNdcVersion returns, and Dispose passes that value
 * back.
 */
namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

/// <summary>
/// Selects dynamically NDC version
/// </summary>
public class DynamicNdcVersionSelector : IDisposable
{
    private TelvoniaNdcSession _session;
    private NdcVersionEnum _oldDynamicNdcVersion;

    public DynamicNdcVersionSelector(TelvoniaNdcSession session, NdcVersionEnum ndcVersion)
    {
        _session = session;

        if (_session is not null)
        {
            _oldDynamicNdcVersion = _session.SetDynamicNdcVersion(ndcVersion);
        }
    }

    protected virtual void Dispose(bool disposing)
    {
        if (_session is not null)
        {
            if (disposing)
            {
                _session.SetDynamicNdcVersion(_oldDynamicNdcVersion);
            }

            // Clearing the session makes repeated Dispose calls do nothing.
            _session = null;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
