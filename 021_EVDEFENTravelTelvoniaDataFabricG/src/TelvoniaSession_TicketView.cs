using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;

using Serilog;

using BrivoLio.Exceptions;
using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.GdsHelpers;
using EVDEFEN.Travel.DataFabric.Warnings;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession
	{
	}
}
