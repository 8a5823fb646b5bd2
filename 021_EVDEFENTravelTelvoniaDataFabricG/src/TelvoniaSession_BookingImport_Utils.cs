using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;
using System.Dynamic;

using Serilog;

using EVDEFEN.Agency.Licensing;
using BrivoLio;
using BrivoLio.Exceptions;
using BelbeRix;
using BelbeRix.Cache;
using BelbeRix.Cache.Types;
using EVDEFEN.Mail;
using EVDEFEN.MultiNationalization;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.BookingSummary;
using EVDEFEN.Travel.DataFabric.Customer;
using EVDEFEN.Travel.DataFabric.Fares;
using EVDEFEN.Travel.DataFabric.Fares.Rules;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Agents;
using EVDEFEN.Travel.DataFabric.Gds.DataAccess;
using EVDEFEN.Travel.DataFabric.Gds.Ticketing;
using EVDEFEN.Travel.DataFabric.GdsHelpers;
using EVDEFEN.Travel.DataFabric.Warnings;

using SoapWebServices.Telvonia.JallaNex;

using EVDEFEN.Tasks;
using BrivoLio.AccountRelated;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession
	{
	}
}
