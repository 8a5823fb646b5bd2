/*
 * Pulls values out of a booking's accounting remarks using a regular expression chosen per GDS
 * type. BuildRegexAsync selects the pattern. OnGetValueAsync keeps the matching remarks, extracts
 * a captured value from each, removes duplicates and can narrow the result to the first or last
 * value. ReplaceIfNeed then rewrites the results with the replacement templates, and the
 * human-readable forms join them with the output-type line delimiter.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Serilog;

using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.History;

#endregion

namespace EVDEFEN.Travel.Variables;

public class AccountingRemarkVariableSource : VariableSourceBase<GdsBooking, string[]>
{
	public AccountingRemarkVariableSource() : base("Booking accounting remark", true)
	{
	}

	public AccountingRemarkVariableSource(Dictionary<GdsEnum, string> gdsExpressions, MultilineRemarkPartEnum multilineRemarkPart, Dictionary<string, string>? replaceTemplates = null) : this()
	{
		GdsExpressions = gdsExpressions;
		MultilineRemarkPart = multilineRemarkPart;
		// Without templates this stays an empty dictionary, so ReplaceIfNeed returns the values
		// unchanged.
		ReplaceTemplates = replaceTemplates ?? new Dictionary<string, string>();
	}
	
	[DataMember]
	public Dictionary<GdsEnum, string> GdsExpressions { get; set; }
	
	[DataMember]
	public MultilineRemarkPartEnum MultilineRemarkPart { get; set; }
	
	[DataMember]
	public Dictionary<string, string> ReplaceTemplates { get; set; } 

	public override VariableScope AllowedVariableScope => VariableScope.BookingScope | VariableScope.ReferredBookingScope | VariableScope.PassengerFileScope;

	protected override async Task<string[]?> OnGetValueAsync(DataContext context, GdsBooking? book, CancellationToken ct)
	{
		if (book == null)
		{
			return null;
		}

		var regex = await BuildRegexAsync(context, book, ct).ConfigureAwait(false);
		if (regex == null)
		{
			Log.ForContext<RemarkVariableSource>().Warning("Not found remark regex for booking {Pnr}", book.PNR);
			return null;
		}

		// A null remark list is treated as empty, so the result is an empty array rather than
		// null.
		var remarks = (book.AccountingRemarks ?? Array.Empty<GdsAccountingRemark>())
			.Where(r => regex.IsMatch(r.Data))
			.Select(remark =>
			{
				var match = regex.Match(remark.Data);
				// A named group "value" wins. Next comes a pattern with exactly one capture group,
				// where Count is 2 because group 0 is the whole match. Otherwise the remark's
				// string form is used.
				if (match.Groups["value"].Success)
				{
					return match.Groups["value"].Value;
				}

				if (match.Groups.Count == 2 && match.Groups[1].Success)
				{
					return match.Groups[1].Value;
				}
				
				return remark.ToString();
			})
			.Distinct();

		// Distinct runs before the selection: remarks yielding A, B, A become A, B, so LastOne
		// returns B.
		if (MultilineRemarkPart == MultilineRemarkPartEnum.FirstOne)
			return ReplaceIfNeed(remarks.Take(1).ToArray());
		if (MultilineRemarkPart == MultilineRemarkPartEnum.LastOne)
			return ReplaceIfNeed(remarks.Reverse().Take(1).ToArray());
		
		return ReplaceIfNeed(remarks.ToArray());
	}

	/// <summary>
	/// Each template is applied to the original value separately, not in sequence, so two values
	/// and three templates give six results. The lambda inserts the replacement literally, so $
	/// references are not expanded.
	/// </summary>
	private string[] ReplaceIfNeed(string[] values)
	{
		if (ReplaceTemplates?.Any() != true)
			return values;
		
		var retval = new List<string>();
		foreach (var value in values)
		{
			foreach (var regEx in ReplaceTemplates)
			{
				retval.Add(Regex.Replace(value, regEx.Key, _ => regEx.Value));
			}
		}
		return retval.ToArray();
	}

	protected override string OnToHumanString(DataContext context, GdsBooking book, OutputTypeEnum outType = OutputTypeEnum.PlainText)
	{
		var ret = GetValue(context, book, false);
		if (ret == null)
			return null!;
		return string.Join(GetLineDelimiter(outType), ret);
	}

	protected override async Task<string?> OnToHumanStringAsync(DataContext context, GdsBooking? book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.PlainText)
	{
		var ret = await GetValueAsync(context, book, ct, false).ConfigureAwait(false);
		if (ret == null)
			return null;
		return string.Join(GetLineDelimiter(outType), ret);
	}

	[JsonIgnore]
	public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.OnLoad;

	public override Task OnCheckAsync(DataContext context, CancellationToken ct)
	{
		// Blank patterns are errors, while GDS types with no key only produce a warning that lists
		// them.
		if (GdsExpressions.Any(x => string.IsNullOrWhiteSpace(x.Value)))
		{
			Error.AddError("Regular expression can't be empty");
		}

		if (GdsBackendBase.PossibleGdsTypes.Any(x=> GdsExpressions.Keys.All(y=> y != x)))
		{
			Error.AddWarning("For best results, regular expression have to be filled for all using GDS. Not entered for: (" + string.Join(", ", GdsBackendBase.PossibleGdsTypes.Where(x => GdsExpressions.Keys.All(y => y != x)).Select(x => x.ToString())) + ")");
		}
		return Task.CompletedTask;
	}

	/// <summary>
	/// A GDS type with no key returns null at once. The "other" entry is used only when the key
	/// exists with a null value. A blank pattern yields null and is recorded as a history warning
	/// when a session exists.
	/// </summary>
	private async Task<Regex?> BuildRegexAsync(DataContext context, GdsBooking book, CancellationToken ct)
	{
		if (!GdsExpressions.TryGetValue(book.GdsType, out var regExStr))
			return null;
		
		regExStr ??= GdsExpressions[GdsEnum.other];
		if (string.IsNullOrWhiteSpace(regExStr) && context.HistorySession != null)
		{
			await HistoryItemVariableSourceWarning.RecordAsync(context, this, "Regular expression for " + book.GdsType + " is empty", ct).ConfigureAwait(false);
		}
	
		return string.IsNullOrWhiteSpace(regExStr) ? null : new Regex(regExStr);
	}

	/// <summary>
	/// An empty dictionary also counts as empty, since All is true over no entries.
	/// </summary>
	public override bool IsEmpty => GdsExpressions.All(x => string.IsNullOrWhiteSpace(x.Value));
}
