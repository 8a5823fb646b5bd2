namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
	using System.Threading;
	using System.Threading.Tasks;
	using BrivoLio;
	using EVDEFEN.Travel.DataFabric.Gds;
	using webservices.travelport;

	/// <summary>
	/// Testing command that updates session timer in Travelport GDS.
	/// </summary>
	public class CrypticCustomCommand : CrypticFunctionBase
	{
		/// <summary>
		/// Shared by every call on this instance. The overloads below overwrite it, so the last
		/// command set is reused by later calls that pass none.
		/// </summary>
		private string _command;

		/// <summary>
		/// Constructor
		/// </summary>
		public CrypticCustomCommand(UapiSessionBase session, string command = null, bool hasChanges = false)
			: base(command ?? "CrypticCustomCommand", hasChanges ? GdsFunctionTypeEnum.Write : GdsFunctionTypeEnum.Read, session, true)
		{
			_command = command;
		}

		/// <summary>
		/// Never reports an error, so a non-null terminal response always counts as success.
		/// </summary>
		protected override string OnGetErrorText(TerminalRsp response)
		{
			return null;
		}

		/// <summary>
		/// Octopus=GDS function.
		/// </summary>
		/// <param name="context">User context.</param>
		/// <param name="sessionToken">Current session token.</param>
		/// <returns></returns>
		public bool Test(DataContext context, string sessionToken)
		{
			// True whenever any response came back, whatever the host screen says.
			var answer = CallTerminalCommand(context, sessionToken, _command);
			return answer != null;
		}

		/// <summary>
		/// Octopus=GDS function.
		/// </summary>
		/// <param name="context">User context.</param>
		/// <param name="sessionToken">Current session token.</param>
		/// <returns></returns>
		public async Task<bool> TestAsync(DataContext context, string sessionToken, CancellationToken ct)
		{
			var resp = await CallTerminalCommandAsync(context, sessionToken, _command, ct).ConfigureAwait(false);
			return resp != null;
		}

		/// <summary>
		/// Sends new command
		/// </summary>
		/// <param name="context"></param>
		/// <param name="sessionToken"></param>
		/// <param name="command"></param>
		/// <returns></returns>
		public string[] CustomCommand(DataContext context, string sessionToken, string command = null)
		{
			// Passing null repeats the previously stored command.
			_command = command ?? _command;
			var dd = CallTerminalCommand(context, sessionToken, _command);
			return dd;
		}

		/// <summary>
		/// Sends new command
		/// </summary>
		public Task<string[]> CustomCommandAsync(DataContext context, string sessionToken, CancellationToken ct)
		{
			return CallTerminalCommandAsync(context, sessionToken, _command, ct);
		}

		/// <summary>
		/// Sends new command
		/// </summary>
		public Task<string[]> CustomCommandAsync(DataContext context, string sessionToken, string command, CancellationToken ct)
		{
			// Unlike the synchronous overload, a null command here replaces the stored one.
			_command = command;
			return CallTerminalCommandAsync(context, sessionToken, _command, ct);
		}
	}
}
