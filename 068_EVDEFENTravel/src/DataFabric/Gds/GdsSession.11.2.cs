/*
 * Declares the outcomes a GdsSession revalidation can report: success, error, carrier-specific
 * error, or not implemented.
 */
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable
        {
            #region public interface

            public enum RevalidationResultEnum
            {
                Ok,
                Error,
                ErrorBreakForCarrier,
                NotImplemented
            }

            #endregion
        }
    }
