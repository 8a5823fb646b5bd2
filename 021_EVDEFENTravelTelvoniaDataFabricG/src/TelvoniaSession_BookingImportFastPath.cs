using System.Diagnostics.Eventing.Reader;

using Serilog;

using BrivoLio;
using BrivoLio.Exceptions;
using BelbeRix;
using BelbeRix.Cache;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.BookingSummary;
using EVDEFEN.Travel.DataFabric.Customer;
using EVDEFEN.Travel.DataFabric.Fares;
using EVDEFEN.Travel.DataFabric.Fares.Rules;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.DataAccess;
using EVDEFEN.Travel.DataFabric.GdsHelpers;
using EVDEFEN.Travel.DataFabric.Warnings;

using SoapWebServices.Telvonia.JallaNex;

using EVDEFEN.Tasks;
using EVDEFEN.Travel.Json;


namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession
	{
	}
}
