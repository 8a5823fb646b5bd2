/*
 * Declares plain immutable positional records nested in the partial report class; they carry data
 * only, with no logic and no shared state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Runtime.CompilerServices;
using System.Threading.Tasks.Dataflow;
using Newtonsoft.Json.Linq;
using ServiceReference.Client;
using ServiceReference.Client.Extensions;
using TEMP.Response;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Fenneren;
using ILogger = Serilog.ILogger;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Reports.V2.OptimizationProfit;

public partial class OptimizationProfitMainPart : ReportPartBase
{
	/// <summary>
	/// TtlDiff and TicketDiff are nullable, so a missing difference stays distinct from a
	/// difference of zero.
	/// </summary>
	protected sealed record OptimizablePnrInfo(
		string Cc,
		string Origin,
		string Dest,
		int? TtlDiff,
		int? TicketDiff,
		string Geo,
		int RunCount,
		string InstanceTags
	);

	/// <summary>
	/// As a record, two keys with equal Pnr, Pcc, Type and Boosted compare and hash equal; string
	/// parts compare ordinally and case-sensitively.
	/// </summary>
	protected sealed record OptimizedPnrKey(
		string Pnr,
		string Pcc,
		ChangeType Type,
		bool Boosted
	);

	protected sealed record OptimizedPnrInfo(
		string Cc,
		double Increase,
		bool RouteChanged,
		string Origin,
		string Destination,
		bool Adjusted,
		bool TotalZeroAttention,
		int? OptDiff,
		DateTime? Optimized,
		string Geo,
		Guid InstanceId,
		bool JourneyChanged,
		int RunCount,
		string InstanceTags
	);

	protected sealed record DailyOptStat(double Sum, int Count, int NewCount);

}
