using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;

using Serilog;

using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession
	{
	}
}
