using BrivoLio.ExchangeRate;
using webservices.travelport;
using MoreLinq.Extensions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Travelport.Gds.Frontend;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Definition;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.History.Travelport;
using EVDEFEN.Travel.DataFabric.Rules.Compatibility;
using Newtonsoft.Json;
using EVDEFEN.Travel.Travelport.Gds.Client;
using EVDEFEN.Travel.Travelport.Gds.Mapping;
using EVDEFEN.Travel.Travelport.Gds.Native;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
	public partial class TravelportSession : UapiSessionBase
	{
	}
}
