using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession
	{
		/// <summary>
		/// Moves the work area to the PCC through a context change (AAA).
		/// </summary>
		protected override Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
			=> new ContextChangeFunction(this).SwitchPccAsync(context, pcc, ct);
	}
}
