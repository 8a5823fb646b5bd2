using System;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession
{
	/// <summary>
	/// The two-character provider code of the session's GDS ("1G" for Galileo, "1V" for Apollo,
	/// "1P" for Worldspan), as the Travelport uAPI requests name the provider.
	/// </summary>
	public string GdsCode => GDSType.ToCode();

	/// <summary>
	/// Drops the session's transport (disposing it when it is disposable), so the next request
	/// makes a new one, for example with other credentials.
	/// </summary>
	protected void DisposeTransport()
	{
		var transport = _transport;
		_transport = null;
		(transport as IDisposable)?.Dispose();
	}

	/// <summary>
	/// Drops the session's transport as DisposeTransport does, disposing it asynchronously when it
	/// can be.
	/// </summary>
	protected async Task DisposeTransportAsync()
	{
		var transport = _transport;
		_transport = null;
		if (transport is IAsyncDisposable asyncDisposable)
			await asyncDisposable.DisposeAsync().ConfigureAwait(false);
		else
			(transport as IDisposable)?.Dispose();
	}
}
