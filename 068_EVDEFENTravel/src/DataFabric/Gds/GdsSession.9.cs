using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public abstract partial class GdsSession : BrivoLio.IDataContextToken, IDataContextAsyncDisposable, IExternalSessionDescriptor
	{
	}
}
