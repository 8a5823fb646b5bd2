/*
 * Accepts a booking when any fare basis code it carries matches any of the configured wildcard
 * patterns. Codes come from the coupons of its actual tickets or, when there are none, from its
 * last price quotes. Patterns are kept as a list of lines, and Text joins and splits that list.
 * Both the booking entry point and the ticket entry point evaluate the whole booking.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Fare", Order = 6)]
	public class HasFarebasisCondition : GdsBookingCondition
	{
		public HasFarebasisCondition()
			: base("Fare", false)
		{
			TextList = [];
		}
		[Similar]
		[Display(ResourceType = typeof(GlobalStrings), Name = "HasFarebasisCondition_Text_Name")]
		public string Text
		{
			get
			{
				// An empty list reads back as null, not as an empty string.
				if (TextList is { Count: > 0 }) return string.Join("\r\n", TextList);
				return null;
			}
			set
			{
				if (string.IsNullOrWhiteSpace(value)) TextList = new List<string>();
				else
				{
					// Empty entries are dropped, so "A\r\n\r\nB" becomes the two patterns A and B.
					var lines = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
					TextList = lines.ToList();
				}
			}
		}
		private List<string> TextList { get; set; }
		public override bool HasProperties => true;
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (TextList == null || TextList.Count == 0) Error.AddError(GlobalStrings.ConditionError_HasFarebasis_NotSpecified);
		}
		public override string DisplayName
		{
			get
			{
				if (TextList.Count == 0)
					return GlobalStrings.ConditionTitle_HasFarebasis_Base;
				if (TextList.Count == 1)
					return string.Format(GlobalStrings.ConditionTitle_HasFarebasis_One, TextList[0]);
				return string.Format(GlobalStrings.ConditionTitle_HasFarebasis_Many, string.Join(", ", TextList.Select(t => $"\"{t}\"")));
			}
		}
		public override string Description => "Allows to check if the reservation is priced using the specific farebasis code.";
		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
			=> InnerOnIsAcceptAsync(context, book, ct);
		/// <summary>
		/// The ticket itself is ignored and the whole booking is checked, as in the booking path.
		/// </summary>
		protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
			=> InnerOnIsAcceptAsync(context, book, ct);
		private async Task<ConditionResultEx> InnerOnIsAcceptAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
			string[] farebasises;
			// Actual tickets take precedence, and price quotes are read only when no ticket is
			// actual. Null codes are dropped and duplicates removed in both paths.
			if (tickets.Any(t => t.IsActual))
				farebasises = tickets.Where(t => t.IsActual).SelectMany(t => t.GetTicket(context).Coupons.Select(cpn => cpn.FareBasis))
					.Where(x => x != null).Distinct().ToArray();
			else
				farebasises = book.GetLastPQs(context).Where(pq => pq.FlightSegmentValuedDescriptors != null)
					.SelectMany(pq => pq.FlightSegmentValuedDescriptors.Select(si => si.FareBasis)).Where(x => x != null).Distinct().ToArray();
			return CheckFarebasis(farebasises);
		}
		private ConditionResultEx CheckFarebasis(string[] farebasises)
		{
			foreach (string t in TextList)
			{
				string text = t;
				// Each pattern is turned into a case-insensitive regex with "_" and "%" as its
				// wildcards, and the regex is built anew on every check.
				var regex = new Regex(text.WildcardToRegexPattern("_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
				// Returns True at the first pattern that matches any code; an empty pattern list
				// or no codes gives False.
				if (farebasises != null && farebasises.Any(regex.IsMatch)) return True;
			}
			return False;
		}
	}
}
