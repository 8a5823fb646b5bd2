/*
 * Turns a booking into an array of text lines, one per ticket, by filling CustomFormat with ticket
 * fields. OnGetValueAsync loads each ticket of the booking, GetLineFromTicket applies
 * GetCustomStringFromTemplate to it, and OnToHumanStringAsync joins the result into plain text,
 * HTML or JSON. The synchronous OnToHumanString blocks on that async path. The template engine
 * repeatedly finds the first bracketed token, maps its name to a ticket value and replaces every
 * copy of that token until none remain.
 */
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using Ical.Net.DataTypes;
using NodaTime;
using Serilog;
using EVDEFEN.Common;
using EVDEFEN.Common.ControlCore;
using EVDEFEN.Common.Serializers.ControlCore;
using BrivoLio;
using BrivoLio.PropertyCore;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BrivoLio.Variables;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Variables;

public partial class TicketsInfoSource
	:
		VariableSourceBase<GdsBooking, string[]>
{
	/// <summary>
	/// Template applied to every ticket; when left empty, each ticket yields an empty line, and
	/// Distinct collapses these to a single empty entry.
	/// </summary>
	public string CustomFormat { get; set; } = "";

	public TicketsInfoSource() : base("Booking tickets", true)
	{
	
	}

	public override VariableScope AllowedVariableScope => VariableScope.Booking;
	
	protected override async Task<string[]?> OnGetValueAsync(DataContext context, GdsBooking? book, CancellationToken ct)
	{
		if (book == null) return null;

		// Ticket references are listed first, then each is resolved to a full ticket one at a
		// time, in list order.
		var tTickets = await book.GetTicketsAsync(context,ct);

		var ret = new List<string?>();

		foreach (var tt in tTickets)
		{
			var ticket = await tt.GetTicketAsync(context, ct: ct);
			
			// A ticket that resolves to null adds a null line here, which is dropped on return.
			ret.Add(GetLineFromTicket(ticket));
		}

		// OfType drops null lines, and Distinct keeps only the first copy of identical lines, so
		// two tickets formatted by a template of only [PNR] with the same PNR give one entry.
		return ret.OfType<string>().Distinct().ToArray();
	}
	
	private string? GetLineFromTicket(GdsTicket? tkt)
	{
		if ( tkt == null ) return null;
		
		// Tokens that resolve to nothing leave trailing spaces, so "[PNR] [Fare]" with no fare
		// becomes "X " and is trimmed to "X".
		return GetCustomStringFromTemplate(tkt, CustomFormat).TrimEnd();
	}

	protected override string? OnToHumanString(DataContext context, GdsBooking? book, OutputTypeEnum outType = OutputTypeEnum.HtmlToEmail)
	{
		// Runs the async path with CancellationToken.None, so this call cannot be cancelled.
		return AsyncHelpers.RunSync(() => OnToHumanStringAsync(context, book, CancellationToken.None, outType));
	}

	protected override async Task<string?> OnToHumanStringAsync(DataContext context, GdsBooking? book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.HtmlToEmail)
	{
		var ret = await GetValueAsync(context, book, ct: ct);

		// A null value, or any output kind other than these three, yields null.
		if (ret != null && outType == OutputTypeEnum.Plain) {
			return string.Join("\n", ret);
		}

		if (ret != null && outType == OutputTypeEnum.HtmlToEmail) {
			return string.Join("<br />", ret);
		}
		if (ret != null && outType == OutputTypeEnum.Json) {
			return ret.ObjectToJson(JsonHelper.ShowSettings, Newtonsoft.Json.Formatting.None);
		}
		return null;
	}

	[Newtonsoft.Json.JsonIgnore]
	public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.WhenNeeded;

	public override Task OnCheckAsync(DataContext context, CancellationToken ct)
	{
		return Task.CompletedTask;
	}

	/// <summary>
	/// Matches [Name] or [Name(params)], where params may contain word characters, dots, commas,
	/// semicolons and whitespace; [MidTktNo(4,3)] gives name MidTktNo and params 4,3.
	/// </summary>
	[GeneratedRegex(@"\[(?<name>\w+)(\((?<params>[\w\.\,\;\s]+)?\))?\]")]
	private static partial Regex TemplateRegEx();
	

	public static string GetCustomStringFromTemplate(GdsTicket tkt, string template)
	{
		string ret = template;
		
		try
		{
			// Each pass handles the first remaining token. An unknown name is replaced by its bare
			// text without brackets, so that text is not matched again.
			for (;;)
			{
				var m = TemplateRegEx().Match(ret);

				if (!m.Success) break;

				string[]? prms = null;

				if (m.Groups["params"].Success)
				{
					// Splitting on commas, semicolons and spaces lets both [MidTktNo(4,3)] and
					// [MidTktNo(4; 3)] parse to 4 and 3.
					prms = m.Groups["params"].Value.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
				}

				// MidTktNo takes a 1-based start and a length, so params 4,3 on ticket number
				// 1234567890 give 456. Amounts show two decimals only when the fraction is
				// non-zero: 120.50 stays 120.50, while 120.00 becomes 120. A non-numeric parameter
				// makes Convert.ToInt32 throw. Dep* tokens read the coupon with the lowest
				// CouponNo.
				var lines = m.Groups["name"].Value switch
				{
					"TktNo" => tkt.TicketNo,
					"DisplayTktNo" => tkt.DisplayTicketNo,
					"FirstTktNo" => tkt.TicketNo.Left(prms is { Length: >= 1 } ? Convert.ToInt32(prms[0]) : 1),
					"LastTktNo" => tkt.TicketNo.Right(prms is { Length: >= 1 } ? Convert.ToInt32(prms[0]) : 1),
					"MidTktNo" => prms is { Length: 2 } ? tkt.TicketNo.Substring(Convert.ToInt32(prms[0]) - 1,
							Convert.ToInt32(prms[1]))
						: tkt.TicketNo,
					"Passenger" => $"{tkt.PaxSurname} {tkt.PaxFirstnameCleared}",
					"PassengerType" => tkt.PaxType,
					"PNR" => tkt.PNR,
					"CarrierCode" => tkt.CarrierCode,
					"IssuedDay" => tkt.IssuedDate == null ? "" : tkt.IssuedDate.Value.ToString("dd").TrimStart('0'),
					"IssuedDay2" => tkt.IssuedDate == null ? "" : tkt.IssuedDate.Value.ToString("dd"),
					"IssuedMonth" => tkt.IssuedDate == null ? "" : tkt.IssuedDate.Value.ToString("MM").TrimStart('0'),
					"IssuedMonth2" => tkt.IssuedDate == null ? "" : tkt.IssuedDate.Value.ToString("MM"),
					"IssuedMonthAbbr" => tkt.IssuedDate == null
						? ""
						: tkt.IssuedDate.Value.ToString("MMM").ToUpper(),
					"IssuedYear" => tkt.IssuedDate == null ? "" : tkt.IssuedDate.Value.ToString("yy"),
					"IssuedYear4" => tkt.IssuedDate == null ? "" : tkt.IssuedDate.Value.ToString("yyyy"),
					"Office" => tkt.PCC,
					"IATA" => tkt.IATA,
					"Status" => tkt.GeneralizedStatus,
					"Fare" => (tkt.EquivFare ?? tkt.BaseFare)?.Amount?.
						ToString("F", CultureInfo.InvariantCulture).Split('.')[1].Any(x => x != '0') == true
							? (tkt.EquivFare ?? tkt.BaseFare)?.Amount?.ToString("F", CultureInfo.InvariantCulture)
							: (tkt.EquivFare ?? tkt.BaseFare)?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
					"FareCurrency" => (tkt.EquivFare ?? tkt.BaseFare)?.Currency,
					"BaseFare" => tkt.BaseFare?.Amount?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
						.Any(x => x != '0') == true
							? tkt.BaseFare?.Amount?.ToString("F", CultureInfo.InvariantCulture)
							: tkt.BaseFare?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
					"BaseFareCurrency" => tkt.BaseFare?.Currency,
					"EquivFare" => tkt.EquivFare?.Amount?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
						.Any(x => x != '0') == true
							? tkt.EquivFare?.Amount?.ToString("F", CultureInfo.InvariantCulture)
							: tkt.EquivFare?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
					"EquivFareCurrency" => tkt.EquivFare?.Currency,
					"Tax" => tkt.TaxTotal?.Amount?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
						.Any(x => x != '0') == true
							? tkt.TaxTotal?.Amount?.ToString("F", CultureInfo.InvariantCulture)
							: tkt.TaxTotal?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
					"Total" => tkt.Total?.Amount?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
						.Any(x => x != '0') == true
							? tkt.Total?.Amount?.ToString("F", CultureInfo.InvariantCulture)
							: tkt.Total?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
					"TaxCurrency" => tkt.TaxTotal?.Currency,
					"TotalCurrency" => tkt.Total?.Currency,

					"DepDay" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("dd").TrimStart('0') ??
					            "",
					"DepDay2" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("dd") ?? "",
					"DepMonth" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("MM").TrimStart('0') ??
					              "",
					"DepMonth2" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("MM") ?? "",
					"DepMonthAbbr" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("MMM").ToUpper() ??
					                  "",
					"DepYear" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("yy") ?? "",
					"DepYear4" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("yyyy") ?? "",
					_ => m.Groups["name"].Value,
				};

				// Replaces all copies of the token at once; a null value deletes the token,
				// because string.Replace treats a null replacement as empty.
				ret = ret.Replace(m.Value, lines);
			}

			return ret;
		}
		catch (Exception ex)
		{
			// Logs the unfilled template and rethrows with the stack trace intact, so the caller
			// still sees the failure.
			Log.ForContext<TicketsInfoSource>().Error(ex, "Error during template \"{Template}\" filling", template);
			throw;
		}
	}

	/// <summary>
	/// Reported as never empty, whatever the booking holds.
	/// </summary>
	public override bool IsEmpty => false;
	
}
