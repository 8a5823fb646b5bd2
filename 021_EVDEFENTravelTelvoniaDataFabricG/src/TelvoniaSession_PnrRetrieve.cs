/*
 * Converts general remarks into GdsRemark values. Each one is marked as a non-fare remark and
 * stamped with rsDateTime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;

using Serilog;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using SoapWebServices.Telvonia.JallaNex;

using EVDEFEN.Tasks;
using EVDEFEN.Travel.Telvonia;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession
	{
		class RemarkBuilder
		{
			public DateTime rsDateTime;
			/// <summary>
			/// The element number comes from the remark, and idx is the position the caller passes
			/// in.
			/// </summary>
			internal GdsRemark ToGdsRemark(GeneralRemark r, int idx) => new GdsRemark(
					r.ElementNumber,
					idx,
					GdsRemarkTypeEnum.NonFareType,
					null,
					r.Text,
					null,
					rsDateTime,
					null
				);
		}
	}
}
