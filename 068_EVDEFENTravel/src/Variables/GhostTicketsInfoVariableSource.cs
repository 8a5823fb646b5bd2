/*
 * Renders the ghost tickets recorded for a booking or ticket as text, HTML or JSON.
 * OnToHumanStringForTemplateAsync picks a path by the runtime type of the object. Bookings and
 * full tickets search sale documents by PNR, and a tiny ticket is first resolved to its booking.
 * Every path keeps only the documents whose ghost check found something. FillFormatStringAsync
 * then either serialises a GhostInfo list or fills the OutputFormat placeholders once for each
 * document.
 */
#nullable enable
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Variables
{
	/// <summary>
	/// Provide ghost tickets info depending on booking or ticket template context.
	/// </summary>
	public class GhostTicketsInfoVariableSource : VariableSourceBase<GdsPersistentObject, string>
	{
		private static ILogger _logger = Log.ForContext<GhostTicketsInfoVariableSource>();

		/// <summary>
		/// Defaults print ticket, pax and issue date, but the pax stays blank until
		/// FillSensitivePaxData is switched on.
		/// </summary>
		public GhostTicketsInfoVariableSource() : base("Ghost tickets info") { OutputFormat = "[Ticket] [Pax] [Issued]"; FillSensitivePaxData = false; }

		public override VariableScope AllowedVariableScope => VariableScope.FlightTemplate;

		public override bool IsEmpty => false; // Intentionally. Variable always outputs something.

		/// <summary>
		/// Shape of each item in the JSON output; Pax stays null unless FillSensitivePaxData is
		/// set.
		/// </summary>
		public class GhostInfo
		{
			public string? TicketNo { get; set; }
			public string? Pax { get; set; }
			public DateTime? Issued { get; set; }
		}

		/// <summary>
		/// Expected form: an arbitrary text and SingleValue placeholders, such as: [Ticket], [Pax], [Issued].
		/// Example:
		///		"[Ticket]: DWH '[Pax]: Issued [Issued]"
		/// </summary>
		[DataMember]
		public string OutputFormat { get; set; }

		/// <summary>
		/// Pax personal data, such as the passenger name.
		/// </summary>
		[DataMember]
		public bool FillSensitivePaxData { get; set; }

		public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.OnLoad;


		/// <summary>
		/// Any other object type gives null rather than an empty string.
		/// </summary>
		public override async Task<string?> OnToHumanStringForTemplateAsync(DataContext context, GdsPersistentObject gdsObj, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html, string? innerText = null)
		{
			switch (gdsObj)
			{
				case GdsBooking gdsBook:
					return await FillForBookingAsync(context, gdsBook, outputType: outType, ct: ct).ConfigureAwait(false);
				case GdsTicket ticket:
					return await FillForTicketAsync(context, ticket, outputType: outType, ct: ct).ConfigureAwait(false);
				case GdsTicketTiny ticket:
					return await FillForTicketAsync(context, ticket, outputType: outType, ct: ct).ConfigureAwait(false);
				default:
					return null;
			}
		}


		private async Task<string?> FillForBookingAsync(DataContext context, GdsBooking book, OutputTypeEnum outputType, CancellationToken ct)
		{
			// Every sale document sharing the booking's PNR is fetched and then filtered in
			// memory.
			List<GdsDocSaleInfo> docInfos = await ObjectFabric.SearchObjectsAsync<GdsDocSaleInfo>([new ("pnr", book.PNR)], context, ct: ct).ConfigureAwait(false);
			// A null GhostCheckResult counts as not found, so only positively matched documents
			// are output.
			return await FillFormatStringAsync(context, docInfos.Where(x => x.GhostCheckResult?.IsFound ?? false).ToArray(), outputType, ct).ConfigureAwait(false);
		}


		private async Task<string?> FillForTicketAsync(DataContext context, GdsTicket ticket, OutputTypeEnum outputType, CancellationToken ct)
		{
			// Lookup goes by the ticket's PNR, so the result lists every ghost document in that
			// PNR, not only this ticket.
			List<GdsDocSaleInfo> docInfos = await ObjectFabric.SearchObjectsAsync<GdsDocSaleInfo>([new ("pnr", ticket.PNR)], context, ct: ct).ConfigureAwait(false);
			return await FillFormatStringAsync(context, docInfos.Where(x => x.GhostCheckResult?.IsFound ?? false).ToArray(), outputType, ct).ConfigureAwait(false);
		}


		private async Task<string?> FillForTicketAsync(DataContext context, GdsTicketTiny ticket, OutputTypeEnum outputType, CancellationToken ct)
		{
			// Without a resolvable booking the variable outputs null instead of an empty list.
			GdsBooking? booking = await ticket.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
			if (booking == null) return null;
			return await FillForBookingAsync(context, booking, outputType, ct).ConfigureAwait(false);
		}


		/// <summary>
		/// An empty docs array yields an empty string for text and HTML, because String.Join gets
		/// no items.
		/// </summary>
		private async Task<string?> FillFormatStringAsync(DataContext context, GdsDocSaleInfo[] docs, OutputTypeEnum outputType, CancellationToken ct)
		{
			if (outputType == OutputTypeEnum.Json)
			{
				var ret = new List<GhostInfo>();
				foreach (GdsDocSaleInfo tktDoc in docs)
				{
					var ghostInfo = new GhostInfo { TicketNo = tktDoc.DocNo };
					// The passenger name is left out of JSON unless explicitly allowed.
					if (FillSensitivePaxData)
					{
						ghostInfo.Pax = tktDoc.Passenger;
					}
					ghostInfo.Issued = tktDoc.Issued;
					ret.Add(ghostInfo);
				}

				// Issued is written as a DateTime here, while text and HTML output format it as
				// "ddMMMyy".
				return JsonHelper.ObjectToJson(ret, JsonHelper.ShowSettings);
			}

			// Text and HTML output fill [Pax] only when FillSensitivePaxData is set; each
			// document becomes one line, joined by "<br />" for HTML and a newline otherwise.
			return String.Join(outputType == OutputTypeEnum.Html ? "<br />" : "\n", docs.Select((doc) => OutputFormat
				.Replace("[Ticket]", doc.DocNo)
				.Replace("[Pax]", FillSensitivePaxData ? doc.Passenger : "")
				.Replace("[Issued]", doc.Issued.HasValue ? doc.Issued.Value.ToString("ddMMMyy") : "")
			));
		}
	}
}
