/*
 * Temporarily overrides a session's dynamic NDC version. The constructor applies the new version
 * and keeps the previous value that SetDynamicNdcVersion returns, and Dispose puts that value
 * back, so wrap the work in a using block. With a null session neither step runs.
 */
using System;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class DynamicNdcVersionSelector : IDisposable
    {
        TelvoniaNdcSession _session;
        NdcVersionEnum _oldDynamicNdcVersion;

        public DynamicNdcVersionSelector(TelvoniaNdcSession session, NdcVersionEnum ndcVersion)
        {
            _session = session;
            if (_session != null)
            {
                _oldDynamicNdcVersion = _session.SetDynamicNdcVersion(ndcVersion);
            }
        }

        protected virtual void Dispose(bool disposing)
        {

            if (_session != null)
            {
                if (disposing)
                {
                    _session.SetDynamicNdcVersion(_oldDynamicNdcVersion);
                }

                // Clearing the session makes a repeated Dispose a no-op instead of restoring
                // twice.
                _session = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
