/*
 * Records ticket-issuance events as work-history entries and turns them back into readable text.
 * Each class derives from HistoryItemBase and passes its fixed Id, item class and special
 * indicator to the base constructor. Its static Record or RecordAsync builds the nested Data
 * payload from live booking objects and hands it to the base recording calls. ShowTitle,
 * ShowDetails and the other overrides read that payload back with GetData and format text from it;
 * a null payload falls back to generic wording. Two classes also rewrite stored passenger data on
 * request and then save the event.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Warning entry listing the tickets already present on a reservation, each with its number, status
/// and passenger print name.
/// </summary>
public class HistoryItemIssueTicketExists : HistoryItemBase
{
	/// <summary>
	/// The class is repeated in the constructor and Record, so change all three
	/// together.
	/// </summary>
	private const int Id = 5062;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketExists()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.None)
	{
	}

	/// <summary>
	/// Status and passenger name are resolved through the context now, so the entry keeps them even
	/// if the booking later changes. A ticket with no passenger stores a null name. The tickets
	/// array itself must not be null, since Select runs on it.
	/// </summary>
	public static void Record(DataContext context, GdsTicketTiny[] tickets)
	{
		FastRecord(context, Id, WorkHistoryItemClassEnum.Warning, null, new Data
		{
			Info = tickets.Select((GdsTicketTiny x) => new TicketInfo(x.DisplayTicketNo, x.GetStatusString(context), x.GetPassenger(context)?.PrintName)).ToArray()
		});
	}

	/// <summary>
	/// Builds the same payload synchronously before the awaited call; the token reaches only the
	/// recording call.
	/// </summary>
	public static Task RecordAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct = default)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Warning, null, new Data
		{
			Info = tickets.Select((GdsTicketTiny x) => new TicketInfo(x.DisplayTicketNo, x.GetStatusString(context), x.GetPassenger(context)?.PrintName)).ToArray()
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// The lifted comparison yields false for a null payload or null Info, so a missing payload
		// reads as "no tickets", exactly like an empty array.
		if (data?.Info?.Length > 0)
		{
			return "Reservation contains tickets.";
		}
		return "There are no tickets in the reservation.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.Info?.Length > 0)
		{
			// One line per ticket, formatted as number, colon, status, dash, name; a null name
			// leaves nothing after the dash.
			return string.Join(global::System.Environment.NewLine, data.Info.Select((TicketInfo x) => $"{x.TicketNo}: {x.Status} - {x.PassengerPrintName}"));
		}
		return null;
	}

	/// <summary>
	/// Replaces every stored passenger name in this entry and saves the event; the returned bool
	/// comes from the save.
	/// </summary>
	public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		// Tests the raw event data rather than calling GetData, and returns false without saving
		// when it is not this Data type.
		if (!(historyEvent.Data is Data data))
		{
			return Task.FromResult(result: false);
		}
		TicketInfo[] info = data.Info;
		foreach (TicketInfo ticketInfo in info)
		{
			string paxName = ticketInfo.PassengerPrintName;
			if (paxName == null)
			{
				continue;
			}
			// Takes the first destroyed record whose old first and last names both occur, ignoring
			// case, anywhere in the print name. For example, "SMITH/JOHN MR" matches OldFirstName
			// "john" with OldLastName "Smith".
			DestroyedPaxData destroyedPaxData = destroyed.FirstOrDefault((DestroyedPaxData x) => paxName.IndexOf(x.OldFirstName, global::System.StringComparison.OrdinalIgnoreCase) >= 0 && paxName.IndexOf(x.OldLastName, global::System.StringComparison.OrdinalIgnoreCase) >= 0);
			if (destroyedPaxData != null)
			{
				ticketInfo.PassengerPrintName = destroyedPaxData.PrintName;
			}
			else
			{
				// Names with no matching destroyed record are still overwritten with the fixed
				// text, so no original non-null name survives cleanup.
				ticketInfo.PassengerPrintName = "Passenger data removed";
			}
		}
		// Saves even when every name was null and nothing changed.
		return historyEvent.SaveAsync(context, keepEdit: false, ct);
	}

	public class Data
	{
		public TicketInfo[] Info { get; set; }
	}

	/// <summary>
	/// Number and status are fixed once constructed; only the name has a setter, so cleanup can
	/// overwrite it in place.
	/// </summary>
	public class TicketInfo
	{
		public string TicketNo { get; }

		public string Status { get; }

		public string PassengerPrintName { get; set; }

		/// <summary>
		/// TicketNo and Status have no setters, so Newtonsoft fills them only through this
		/// constructor, matching parameter names to JSON property names. Renaming a parameter would
		/// leave that value null when an older entry is read.
		/// </summary>
		[JsonConstructor]
		public TicketInfo(string ticketNo, string status, string passengerPrintName)
		{
			TicketNo = ticketNo;
			Status = status;
			PassengerPrintName = passengerPrintName;
		}
	}
}
/// <summary>
/// Error entry for a failure while completing ticketing. It keeps the GDS type, the intended
/// targets and the session's last command error.
/// </summary>
public class HistoryItemIssueTicketFinalizeError : HistoryItemBase
{
	private const int Id = 5076;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemIssueTicketFinalizeError()
		: base(Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
	{
	}

	public static void Record(DataContext context, GdsSession session, ToTicketDescriptor[] target)
	{
		// Unlike most entries here, it passes the session to recording. The error is read once, so
		// whatever LastCommandError holds at this moment is what the entry keeps.
		FastRecord(context, Id, WorkHistoryItemClassEnum.Error, session, new Data
		{
			Gds = session.GDSType,
			Target = target,
			Error = session.LastCommandError
		});
	}

	public static Task RecordAsync(DataContext context, GdsSession session, ToTicketDescriptor[] target, CancellationToken ct = default)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Error, session, new Data
		{
			Gds = session.GDSType,
			Target = target,
			Error = session.LastCommandError
		}, ct);
	}

	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// An empty or whitespace error falls back to the generic text; otherwise the error follows
		// "Ticketing-" directly.
		if (!string.IsNullOrWhiteSpace(data?.Error))
		{
			return "Ticketing-" + data.Error;
		}
		return "Ticketing error";
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "An error occurred while completing ticketing.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// The fixed first line is ended by the next AppendLine(). A blank line appears before the
		// targets section only when an error line was written first.
		StringBuilder stringBuilder = new StringBuilder("Check consistence of reservation!");
		if (!string.IsNullOrWhiteSpace(data?.Error))
		{
			stringBuilder.AppendLine().AppendLine(data.Error);
		}
		if (data?.Target?.Length > 0)
		{
			// The singular header is used for exactly one target and the plural for more.
			stringBuilder.AppendLine().AppendLine((data?.Target.Length == 1) ? "Ticketing target:" : "Ticketing targets:");
			// The PQ label for the recorded GDS is computed once and given to each descriptor's
			// ToHumanString.
			string value = GdsSession.PqName(data.Gds);
			ToTicketDescriptor[] target = data.Target;
			foreach (ToTicketDescriptor toTicketDescriptor in target)
			{
				stringBuilder.AppendLine(toTicketDescriptor.ToHumanString(value));
			}
		}
		return stringBuilder.ToString();
	}

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public ToTicketDescriptor[] Target { get; set; }

		public string Error { get; set; }
	}
}
/// <summary>
/// Warning entry noting that a specific issuing carrier is forced. Only a synchronous Record exists
/// for it.
/// </summary>
public class HistoryItemIssueTicketForceCarrier : HistoryItemBase
{
	private const int Id = 5085;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketForceCarrier()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.None)
	{
	}

	public static void Record(DataContext context, string carrier)
	{
		FastRecord(context, Id, WorkHistoryItemClassEnum.Warning, null, new Data
		{
			Carrier = carrier
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data != null)
		{
			// With a payload present, the carrier code is placed between the fixed words.
			return "Forcing the use of issuing carrier " + data.Carrier + ".";
		}
		return "Forcing the use of issuing carrier.";
	}

	public class Data
	{
		public string Carrier { get; set; }
	}
}
/// <summary>
/// Entry for issuing tickets without the PQ date check. It stores a rendered view of each PQ rather
/// than the PQ objects themselves.
/// </summary>
public class HistoryItemIssueTicketIgnoredNonToday : HistoryItemBase
{
	private const int Id = 5155;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error | WorkHistoryItemClassEnum.Error;

	public HistoryItemIssueTicketIgnoredNonToday()
		: base(Id, WorkHistoryItemClassEnum.Error | WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
	{
	}

	/// <summary>
	/// Visualizers are awaited one at a time in array order, so the stored order matches pqs. The
	/// entry is then written with the synchronous FastRecord, so the token only reaches visualizer
	/// creation.
	/// </summary>
	public static async Task RecordAsync(DataContext context, GdsEnum gds, GdsBooking book, GdsFixedPQ[] pqs, CancellationToken ct)
	{
		List<PqVisualizer> list = new List<PqVisualizer>();
		foreach (GdsFixedPQ pq in pqs)
		{
			list.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, false, false, false));
		}
		FastRecord(context, Id, WorkHistoryItemClassEnum.Error | WorkHistoryItemClassEnum.Error, null, new Data
		{
			Gds = gds,
			Pqs = list.ToArray()
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// A null payload still yields a title by naming the PQ for GdsEnum.Unknown.
		return "Proceeding with ticket issuance without " + GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown) + " date validation.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.Pqs == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(GdsSession.PqName(data.Gds));
		// Adds "s" whenever the count is not one, including zero. For example, two PQs produce the
		// PQ name plus "s for ticket issuance:".
		if (data.Pqs.Length != 1)
		{
			stringBuilder.Append('s');
		}
		stringBuilder.AppendLine(" for ticket issuance:");
		PqVisualizer[] pqs = data.Pqs;
		foreach (PqVisualizer pqVisualizer in pqs)
		{
			// Each PQ, the first included, is preceded by a blank line and a 70-character dash
			// rule before its plain-text printout.
			stringBuilder.AppendLine().Append('-', 70).AppendLine();
			pqVisualizer.Print(data.Gds, GdsPQ.DisplayFlags.All, stringBuilder, 0, isHtml: false);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// HTML form of ShowDetails. The header sits inside the helper's paragraph tags, and &lt;hr&gt;
	/// is written only between PQs, never before the first.
	/// </summary>
	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.Pqs == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		HistoryHtmlStringBuilderHelper.ParagraphStart(stringBuilder).Append(GdsSession.PqName(data.Gds));
		if (data.Pqs.Length != 1)
		{
			stringBuilder.Append('s');
		}
		HistoryHtmlStringBuilderHelper.ParagraphEnd(stringBuilder.Append(" for ticket issuance:"));
		for (int i = 0; i < data.Pqs.Length; i++)
		{
			if (i > 0)
			{
				stringBuilder.AppendLine("<hr>");
			}
			data.Pqs[i].Print(data.Gds, GdsPQ.DisplayFlags.All, stringBuilder, 0, isHtml: true);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Asks each stored visualizer to scrub destroyed passengers, and saves only when at least one
	/// reports a change.
	/// </summary>
	public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		if (!(historyEvent.Data is Data { Pqs: not null } data))
		{
			return false;
		}
		bool result = false;
		PqVisualizer[] pqs = data.Pqs;
		foreach (PqVisualizer visualizer in pqs)
		{
			// The compound OR evaluates its awaited right side each time, so every visualizer is
			// cleaned even after one has already returned true.
			result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
		}
		if (result)
		{
			return await historyEvent.SaveAsync(context, keepEdit: false, ct);
		}
		return false;
	}

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public PqVisualizer[] Pqs { get; set; }
	}
}
/// <summary>
/// Warning entry explaining which office will issue the ticket, why, and whether the reservation
/// must be re-priced.
/// </summary>
public class HistoryItemIssueTicketInfo : HistoryItemBase
{
	private const int Id = 5061;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketInfo()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.None)
	{
	}

	/// <summary>
	/// Each office is reduced to its country code at record time; a null office stores a null
	/// country. Only PCC, country and currency strings plus the pricing flag are kept.
	/// </summary>
	public static void Record(DataContext context, GdsEnum gds, string defaultPcc, GdsOfficeInfo defaultOffice, string pqPcc, GdsOfficeInfo pqOffice, string pqCurrency, string opPcc, GdsOfficeInfo opOffice, string ticketPcc, GdsOfficeInfo ticketOffice, string ticketCurrency, bool needPricing)
	{
		FastRecord(context, Id, WorkHistoryItemClassEnum.Warning, null, new Data
		{
			Gds = gds,
			DefaultPcc = defaultPcc,
			DefaultCountry = defaultOffice?.GetCountryCode(context),
			PqPcc = pqPcc,
			PqCountry = pqOffice?.GetCountryCode(context),
			PqCurrency = pqCurrency,
			OpPcc = opPcc,
			OpCountry = opOffice?.GetCountryCode(context),
			TicketPcc = ticketPcc,
			TicketCountry = ticketOffice?.GetCountryCode(context),
			TicketCurrency = ticketCurrency,
			NeedPricing = needPricing
		});
	}

	/// <summary>
	/// Builds the title sentence by sentence from what was recorded. For example, with DefaultPcc
	/// and TicketPcc "A", PqPcc "B", PqCountry "X", TicketCountry "Y", no OpPcc and NeedPricing
	/// true, the result is: country X not equal to Y, use default A (Y), new PQ will be created.
	/// </summary>
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// Every branch below relies on TicketPcc being non-null.
		if (data?.TicketPcc == null)
		{
			return "Ticketing office and need to re-price the reservation are not determined.";
		}
		StringBuilder stringBuilder = new StringBuilder();
		// Distinguishes a PQ whose office is unknown from one whose office is known but has no
		// country information.
		if (data.PqPcc == null)
		{
			stringBuilder.AppendFormat("Cannot determine {0} for the existing {1}. ", GdsSession.PccName(data.Gds), GdsSession.PqName(data.Gds));
		}
		else if (data.PqCountry == null)
		{
			stringBuilder.AppendFormat("Cannot get info for {0} {1} {2}. ", GdsSession.PqName(data.Gds), GdsSession.PccName(data.Gds), data.PqPcc);
		}
		if (data.DefaultPcc == null)
		{
			stringBuilder.AppendFormat("Cannot determine {0} for the default {1}. ", GdsSession.PccName(data.Gds), GdsSession.PqName(data.Gds));
		}
		else if (data.DefaultCountry == null)
		{
			stringBuilder.AppendFormat("Cannot get info for default {0} {1}. ", GdsSession.PccName(data.Gds), data.DefaultPcc);
		}
		// Country is compared first and currency only when the countries match, so at most one
		// mismatch sentence appears. A null ticket country still counts as a mismatch here.
		if (data.PqCountry != null)
		{
			if (data.PqCountry != data.TicketCountry)
			{
				stringBuilder.AppendFormat("Existing {0} country {1} not equals to ticketing country {2}. ", GdsSession.PqName(data.Gds), data.PqCountry, data.TicketCountry);
			}
			else if (data.PqCurrency != data.TicketCurrency)
			{
				stringBuilder.AppendFormat("Existing {0} currency {1} not equals to ticketing currency {2}. ", GdsSession.PqName(data.Gds), data.PqCurrency, data.TicketCurrency);
			}
		}
		// States where the office came from. It is "specified" when the operator's PCC was chosen
		// and differs from the default, and "default" when the default differs from the PQ's PCC.
		// When the ticket PCC equals the PQ's PCC, no source sentence is written.
		if (data.OpPcc != null && data.TicketPcc == data.OpPcc && data.OpPcc != data.DefaultPcc)
		{
			if (data.OpCountry != null)
			{
				stringBuilder.AppendFormat("Use specified {0} {1} ({2}). ", GdsSession.PccName(data.Gds), data.TicketPcc, data.TicketCountry);
			}
			else
			{
				stringBuilder.AppendFormat("Use specified {0} {1}. ", GdsSession.PccName(data.Gds), data.TicketPcc);
			}
		}
		else if (data.TicketPcc == data.DefaultPcc && data.TicketPcc != data.PqPcc)
		{
			if (data.TicketCountry != null)
			{
				stringBuilder.AppendFormat("Use default {0} {1} ({2}). ", GdsSession.PccName(data.Gds), data.TicketPcc, data.TicketCountry);
			}
			else
			{
				stringBuilder.AppendFormat("Use default {0} {1}. ", GdsSession.PccName(data.Gds), data.TicketPcc);
			}
		}
		// The closing sentence uses the most detail available: a new PQ if pricing is needed,
		// otherwise the existing PQ with PCC and country, with PCC only, or bare.
		if (data.NeedPricing)
		{
			stringBuilder.AppendFormat("New {0} will be created.", GdsSession.PqName(data.Gds));
		}
		else if (data.PqCountry != null)
		{
			stringBuilder.AppendFormat("Use existing {0} from {1} {2} ({3}) for ticketing.", GdsSession.PqName(data.Gds), GdsSession.PccName(data.Gds), data.PqPcc, data.PqCountry);
		}
		else if (data.PqPcc != null)
		{
			stringBuilder.AppendFormat("Use existing {0} from {1} {2} for ticketing.", GdsSession.PqName(data.Gds), GdsSession.PccName(data.Gds), data.PqPcc);
		}
		else
		{
			stringBuilder.AppendFormat("Use existing {0} for ticketing.", GdsSession.PqName(data.Gds));
		}
		return stringBuilder.ToString();
	}

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public string DefaultPcc { get; set; }

		public string DefaultCountry { get; set; }

		public string PqPcc { get; set; }

		public string PqCountry { get; set; }

		public string PqCurrency { get; set; }

		public string OpPcc { get; set; }

		public string OpCountry { get; set; }

		public string TicketPcc { get; set; }

		public string TicketCountry { get; set; }

		public string TicketCurrency { get; set; }

		public bool NeedPricing { get; set; }
	}
}
/// <summary>
/// Warning entry for stopping ticketing because a new PQ is needed. The data matches
/// HistoryItemIssueTicketInfo minus the pricing flag. Recording uses Record and RecordAsync, so
/// callers receive the created HistoryEvent.
/// </summary>
public class HistoryItemIssueTicketInfoStop : HistoryItemBase
{
	private const int Id = 5091;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketInfoStop()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.None)
	{
	}

	public static HistoryEvent Record(DataContext context, GdsEnum gds, string defaultPcc, GdsOfficeInfo defaultOffice, string pqPcc, GdsOfficeInfo pqOffice, string pqCurrency, string opPcc, GdsOfficeInfo opOffice, string ticketPcc, GdsOfficeInfo ticketOffice, string ticketCurrency)
	{
		return Record(context, Id, WorkHistoryItemClassEnum.Warning, null, new Data
		{
			Gds = gds,
			DefaultPcc = defaultPcc,
			DefaultCountry = defaultOffice?.GetCountryCode(context),
			PqPcc = pqPcc,
			PqCountry = pqOffice?.GetCountryCode(context),
			PqCurrency = pqCurrency,
			OpPcc = opPcc,
			OpCountry = opOffice?.GetCountryCode(context),
			TicketPcc = ticketPcc,
			TicketCountry = ticketOffice?.GetCountryCode(context),
			TicketCurrency = ticketCurrency
		});
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsEnum gds, string defaultPcc, GdsOfficeInfo defaultOffice, string pqPcc, GdsOfficeInfo pqOffice, string pqCurrency, string opPcc, GdsOfficeInfo opOffice, string ticketPcc, GdsOfficeInfo ticketOffice, string ticketCurrency, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, WorkHistoryItemClassEnum.Warning, null, new Data
		{
			Gds = gds,
			DefaultPcc = defaultPcc,
			DefaultCountry = defaultOffice?.GetCountryCode(context),
			PqPcc = pqPcc,
			PqCountry = pqOffice?.GetCountryCode(context),
			PqCurrency = pqCurrency,
			OpPcc = opPcc,
			OpCountry = opOffice?.GetCountryCode(context),
			TicketPcc = ticketPcc,
			TicketCountry = ticketOffice?.GetCountryCode(context),
			TicketCurrency = ticketCurrency
		}, ct);
	}

	/// <summary>
	/// With a ticket PCC, the short error names it; without one, it falls back to a generic form,
	/// naming the PQ for GdsEnum.Unknown when the payload is null.
	/// </summary>
	protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.TicketPcc == null)
		{
			return "Need " + GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown) + " to issue ticket";
		}
		return $"Need {GdsSession.PqName(data.Gds)} in {data.TicketPcc} for ticket";
	}

	/// <summary>
	/// Follows the same sentence logic as HistoryItemIssueTicketInfo.ShowTitle, but quotes PCC
	/// values and always ends with the interruption sentence instead of a pricing choice.
	/// </summary>
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.TicketPcc == null)
		{
			return "Ticketing office are not determined. Need to re-price the reservation.";
		}
		StringBuilder stringBuilder = new StringBuilder();
		if (data.PqPcc == null)
		{
			stringBuilder.AppendFormat("Cannot determine {0} for the existing {1}. ", GdsSession.PccName(data.Gds), GdsSession.PqName(data.Gds));
		}
		else if (data.PqCountry == null)
		{
			stringBuilder.AppendFormat("Cannot get info for {0} {1} '{2}'. ", GdsSession.PqName(data.Gds), GdsSession.PccName(data.Gds), data.PqPcc);
		}
		if (data.DefaultPcc == null)
		{
			stringBuilder.AppendFormat("Cannot determine {0} for the default {1}. ", GdsSession.PccName(data.Gds), GdsSession.PqName(data.Gds));
		}
		else if (data.DefaultCountry == null)
		{
			stringBuilder.AppendFormat("Cannot get info for default {0} '{1}'. ", GdsSession.PccName(data.Gds), data.DefaultPcc);
		}
		if (data.PqCountry != null)
		{
			if (data.PqCountry != data.TicketCountry)
			{
				stringBuilder.AppendFormat("Existing {0} country {1} not equals to ticketing country {2}. ", GdsSession.PqName(data.Gds), data.PqCountry, data.TicketCountry);
			}
			else if (data.PqCurrency != data.TicketCurrency)
			{
				stringBuilder.AppendFormat("Existing {0} currency {1} not equals to ticketing currency {2}. ", GdsSession.PqName(data.Gds), data.PqCurrency, data.TicketCurrency);
			}
		}
		if (data.OpPcc != null && data.TicketPcc == data.OpPcc && data.OpPcc != data.DefaultPcc)
		{
			if (data.OpCountry != null)
			{
				stringBuilder.AppendFormat("Use specified {0} '{1}' ({2}). ", GdsSession.PccName(data.Gds), data.TicketPcc, data.TicketCountry);
			}
			else
			{
				stringBuilder.AppendFormat("Use specified {0} '{1}'. ", GdsSession.PccName(data.Gds), data.TicketPcc);
			}
		}
		else if (data.TicketPcc == data.DefaultPcc && data.TicketPcc != data.PqPcc)
		{
			if (data.TicketCountry != null)
			{
				stringBuilder.AppendFormat("Use default {0} '{1}' ({2}). ", GdsSession.PccName(data.Gds), data.TicketPcc, data.TicketCountry);
			}
			else
			{
				stringBuilder.AppendFormat("Use default {0} '{1}'. ", GdsSession.PccName(data.Gds), data.TicketPcc);
			}
		}
		// Appended unconditionally, because reaching this entry always means issuing stopped.
		stringBuilder.AppendFormat("A new {0} needs to be created. Ticket issuing process is interrupted.", GdsSession.PqName(data.Gds));
		return stringBuilder.ToString();
	}

	public class Data
	{
		public GdsEnum Gds { get; set; }

		public string DefaultPcc { get; set; }

		public string DefaultCountry { get; set; }

		public string PqPcc { get; set; }

		public string PqCountry { get; set; }

		public string PqCurrency { get; set; }

		public string OpPcc { get; set; }

		public string OpCountry { get; set; }

		public string TicketPcc { get; set; }

		public string TicketCountry { get; set; }

		public string TicketCurrency { get; set; }
	}
}
/// <summary>
/// Warning entry for tickets just issued. It is the only class here that passes
/// SpecialIndicatorEnum.TicketIssued to the base.
/// </summary>
public class HistoryItemIssueTicketIssued : HistoryItemBase
{
	private const int Id = 5074;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemIssueTicketIssued()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.TicketIssued)
	{
	}

	/// <summary>
	/// PaxNames runs parallel to TicketNumbers by index. Each entry is "LAST/FIRST", or null when
	/// the last name is blank; a null first name leaves "LAST/".
	/// </summary>
	public static void Record(DataContext context, GdsTicketTiny[] tickets)
	{
		FastRecord(context, Id, WorkHistoryItemClassEnum.Warning, null, new Data
		{
			TicketNumbers = tickets.Select((GdsTicketTiny x) => x.DisplayTicketNo).ToArray(),
			PaxNames = tickets.Select((GdsTicketTiny x) => string.IsNullOrWhiteSpace(x.PaxLastName) ? null : (x.PaxLastName + "/" + x.PaxFirstName)).ToArray()
		});
	}

	public static Task RecordAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct = default)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Warning, null, new Data
		{
			TicketNumbers = tickets.Select((GdsTicketTiny x) => x.DisplayTicketNo).ToArray(),
			PaxNames = tickets.Select((GdsTicketTiny x) => string.IsNullOrWhiteSpace(x.PaxLastName) ? null : (x.PaxLastName + "/" + x.PaxFirstName)).ToArray()
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// Singular only for exactly one ticket. A null payload or array compares as not equal to
		// one and gets the plural.
		if (data?.TicketNumbers?.Length != 1)
		{
			return "Tickets are issued:";
		}
		return "Ticket is issued:";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.TicketNumbers == null)
		{
			return null;
		}
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < data.TicketNumbers.Length; i++)
		{
			if (i > 0)
			{
				stringBuilder.AppendLine();
			}
			stringBuilder.Append(data.TicketNumbers[i]);
			// Guards against a missing or shorter PaxNames array; a blank name prints the ticket
			// number alone.
			if (data.PaxNames?.Length > i && !string.IsNullOrWhiteSpace(data.PaxNames[i]))
			{
				stringBuilder.Append(": ").Append(data.PaxNames[i]);
			}
		}
		return stringBuilder.ToString();
	}

	public class Data
	{
		public string[] TicketNumbers { get; set; }

		public string[] PaxNames { get; set; }
	}
}
