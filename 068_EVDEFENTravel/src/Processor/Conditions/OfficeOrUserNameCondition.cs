/*
 * Decides whether a booking's creating office, creating user, responsible office or ticketing
 * office matches a configured value that may contain _ and % wildcards. OnCheckAsync validates the
 * setup in two ways: a wildcard-free office value is looked up in the agency's office list for the
 * source GDS, and a blank value is rejected. The booking and ticket accept hooks both go through
 * InnerOnIsAccept. It gathers the chosen field's values, records them in history and returns true
 * when any non-blank value matches the pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrElements", Order = 6)]
public class OfficeOrUserNameCondition : GdsBookingCondition
{
	/// <summary>
	/// New instances default to comparing against the creating office.
	/// </summary>
	public OfficeOrUserNameCondition() : base("PNR_Elements", false)
	{
		OfficeUserField = OfficeUserFieldEnum.CreatingOffice;
	}

	/// <summary>
	/// Without a value the label stays generic; otherwise it joins the field label from
	/// ToHumanString with " is " and the value.
	/// </summary>
	public override string DisplayName => string.IsNullOrWhiteSpace(Value)
		? "Office or user"
		: (OfficeUserField.ToHumanString() + " is " + Value);

	public override string Description => "Allows to check agent id who created the PNR, office where PNR was created/ticketed and current owning office.";

	[Display(Name = @"Field type")]
	[EnumDataType(typeof(OfficeUserFieldEnum))]
	[UIHint(nameof(OfficeUserFieldEnum))]
	[Similar]
	public OfficeUserFieldEnum OfficeUserField { get; set; }

	[Display(Name = @"Value")]
	[Similar]
	public string Value { get; set; }


	public override bool HasProperties => true;

	protected override async Task OnCheckAsync(DataContext context,CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context,checkData, ct).ConfigureAwait(false);

		var gds = checkData.GetValue(SchemeCheckVariableEnum.SourceGds, default(GdsEnum));

		// Only an exact office code can be looked up, so values containing _ or % skip the lookup,
		// and so do the user and ticketing fields. A null Value makes this false and falls through
		// to the empty-value error further down.
		var useOffice = Value is not null && Value.All(x => x != '%' && x != '_')
		                && OfficeUserField is OfficeUserFieldEnum.CreatingOffice
			                or OfficeUserFieldEnum.ResponsibleOffice;

		if (useOffice)
		{
			var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, Value, false, ct)
			                                .ConfigureAwait(false);
			if (office is null)
			{
				// The error names the code type after the GDS: OID for ViaOWSAmadeus, PCC for
				// every other source.
				var officeType = gds == GdsEnum.ViaOWSAmadeus ? "OID" : "PCC";
				var e       = Error;
				e.AddError($"{officeType} {Value} in step \"{DisplayName}\" is not in the list of {officeType}s for this agency.");
			}
		}

		if (string.IsNullOrWhiteSpace(Value)) Error.AddError("Value field can't be empty");
	}


	protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		return InnerOnIsAccept(context, book, restrictions, ct);
	}

	protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		return InnerOnIsAccept(context, book, restrictions, ct);
	}

	private async Task<ConditionResultEx> InnerOnIsAccept(DataContext context, GdsBooking book, List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		// A blank value never matches, so the condition is false without reading the booking.
		if (string.IsNullOrWhiteSpace(Value)) return False;

		// Built once per call and reused for every candidate value below; _ and % are passed as
		// the wildcard markers used in Value.
		var regexP = RegexHelper.WildcardToRegexPattern(Value, "_", "%");

		string[] fieldValues = null;
		
		switch (OfficeUserField)
		{
			case OfficeUserFieldEnum.CreatingOffice:
				fieldValues = [book.CreationPcc];
				break;
			
			case OfficeUserFieldEnum.CreatingUser:
				fieldValues = [book.BookAuthor];
				break;
			
			case OfficeUserFieldEnum.ResponsibleOffice:
				fieldValues = [book.HomePCC];
				break;
			
			case OfficeUserFieldEnum.TicketingOffice:
				// A ticketing-office restriction passed in by the caller takes precedence: the
				// first one with a non-null Office supplies the single value. The booking's
				// tickets are read only when no restriction supplies one.
				if (restrictions is { Count: > 0 })
				{
					var ticketingPcc = restrictions.OfType<GdsTicketingOfficeRestriction>().FirstOrDefault();
					if (ticketingPcc?.Office is not null)
						fieldValues = [ticketingPcc.Office.OfficeId];
				}

				if (fieldValues == null)
				{
					var tickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
					// Tickets yield distinct, non-blank PCCs, so a booking ticketed in several
					// offices gives several candidates; a null ticket list leaves fieldValues
					// null.
					fieldValues = tickets?
					              .Select(x => x.PCC)
					              .Where(x => !string.IsNullOrWhiteSpace(x))
					              .Distinct()
					              .ToArray();
				}
				break;
			
			default:
				// Reached only for enum values outside the four handled fields.
				throw new ArgumentOutOfRangeException();
		}

		// OfType<string> drops null entries, such as a missing CreationPcc, before the values go
		// to history.
		await HistoryItemOfficeOrUserNameConditionValues.RecordAsync(context, this, fieldValues?.OfType<string>().ToArray(), ct).ConfigureAwait(false);

		// A null or empty candidate list gives false; otherwise one non-blank match among several
		// ticketing PCCs is enough for true.
		return TrueFalse(fieldValues?.Length > 0 && fieldValues.Any(fieldValue =>
			                 !string.IsNullOrWhiteSpace(fieldValue) && Regex.IsMatch(fieldValue, regexP)));
	}
}

public static class OfficeUserFieldEnumHelper
{
	public static string ToHumanString(this OfficeUserFieldEnum value)
	{
		// Enum values without a listed label fall back to their member name.
		return value switch
		{
			OfficeUserFieldEnum.CreatingOffice    => "Creating office",
			OfficeUserFieldEnum.CreatingUser      => "Creating user",
			OfficeUserFieldEnum.ResponsibleOffice => "Responsible office",
			OfficeUserFieldEnum.TicketingOffice   => "Ticketing office",
			_                                     => value.ToString()
		};
	}
}
