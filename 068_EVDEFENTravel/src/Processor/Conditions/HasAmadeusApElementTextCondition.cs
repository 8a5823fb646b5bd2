/*
 * Decides whether an Amadeus booking has an AP element whose text matches one of the configured
 * entries, read either as regular expressions or as wildcard text. The entries are kept as a list,
 * filled by splitting the multi-line Text value. OnCheckAsync checks the configuration before use.
 * The three accept hooks all call CheckApElementsAsync. That method can limit the elements to
 * those detected after a time stored per work item, matches them in CheckElements, records a
 * history entry and may store a new time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrElements", Order = 2)]
	public class HasAmadeusApElementTextCondition : GdsBookingCondition
	{
		[SimilarAttribute]
		[Display(Name = "Keywords or phrases to be found in AP field")]
		public string Text
		{
			get
			{
				// Returns null rather than an empty string when there are no entries; otherwise
				// each entry goes on its own line.
				if (TextList.Count == 0) return null;
				return string.Join("\r\n", (IEnumerable<string>)TextList);
			}
			set
			{
				// Null, empty or whitespace-only input clears the list.
				if (string.IsNullOrWhiteSpace(value)) TextList = [];
				else
				{
					// RemoveEmptyEntries drops empty pieces, but a line of only spaces is kept as
					// an entry.
					string[] list = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
					TextList = [.. list];
				}
			}
		}
		
		[SimilarAttribute]
		[Display(Name = "Text type")]
		public ConditionTextTypeEnum TextType { get; set; }

		[SimilarAttribute]
		public bool CheckNewOnly { get; set; }

		/// <summary>
		/// Never null, because both the constructor and the Text setter assign a list.
		/// </summary>
		private List<string> TextList { get; set; }

		public HasAmadeusApElementTextCondition()
			: base("PNR_Elements", false)
		{
			TextList = new List<string>();
			TextType = ConditionTextTypeEnum.Text;
		}

		public override bool HasProperties => true;

		/// <summary>
		/// An error is added for a non-Amadeus session or an empty list. In RegEx mode every entry
		/// is compiled, so each invalid pattern is reported, not only the first one.
		/// </summary>
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			GdsEnum gds = checkData.GetValue<GdsEnum>(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);
			if (gds != GdsEnum.Amadeus)
			{
				Error.AddError("This condition is for Amadeus only.");
				return;
			}

			if (TextList.Count == 0)
			{
				Error.AddError("No text to search specified.");
				return;
			}

			if (TextType == ConditionTextTypeEnum.RegEx)
				foreach (string s in TextList)
					try
					{
						// The Regex is built only to see whether its constructor throws on the
						// pattern, and is then discarded.
						new Regex(s);
					}
					catch (Exception e)
					{
						Logger.Debug(e, "HasAmadeusApElementTextCondition.OnCheckAsync exception");
						Error.AddError("Regular expression '" + s + "' not valid. \n" + e.Message);
					}
		}

		public override string DisplayName
		{
			get
			{
				if (TextList.Count == 0) return NameOfBlock;
				StringBuilder sb = new();
				if (TextList.Count == 1)
					sb.Append("Reservation has AP element");
				else
					sb.Append("Reservation has at least one AP element");
				// For example, the entries ab and c% give: Reservation has at least one AP element
				// like "ab" or "c%".
				sb.Append(" like ").Append(String.Join(" or ", TextList.Select(t => "\"" + t + "\"")));
				if (TextType == ConditionTextTypeEnum.RegEx)
					sb.Append(TextList.Count == 1 ? " regular expression" : " regular expressions");
				if (CheckNewOnly)
					sb.Append(" in newly discovered remarks");
				return sb.ToString();
			}
		}

		public override string NameOfBlock => "AP elements";

		public override string Description => "Allows to check if the PNR contains an AP element with the specified text value.";

		/// <summary>
		/// Each entry becomes a case-insensitive, Singleline regex; plain text is converted with
		/// "_" and "%" as the wildcards. An element that matches several entries is added once per
		/// match, so the result can hold it more than once; callers only test whether the count is
		/// above zero.
		/// </summary>
		private List<AmadeusApElement> CheckElements(AmadeusApElement[] elements)
		{
			List<AmadeusApElement> result = [];
			if (elements.Length == 0)
				return result;

			foreach (string text in TextList)
			{
				// The setter never stores empty entries, so this guard matters only if the list is
				// filled some other way.
				if (string.IsNullOrEmpty(text))
					continue;

				Regex regex;
				if (TextType == ConditionTextTypeEnum.RegEx)
					regex = new Regex(text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
				else
				{
					string stringValue = text;
					regex = new Regex(RegexHelper.WildcardToRegexPattern(stringValue, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
				}

				AmadeusApElement[] foundElements = elements.Where(x => regex.IsMatch(x.Text))
					.ToArray();
				if (foundElements.Length > 0)
					result.AddRange(foundElements);
			}

			return result;
		}

		/// <summary>
		/// The ticket and EMD hooks behave the same way; only the booking is checked.
		/// </summary>
		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			ArgumentNullException.ThrowIfNull(book, nameof(book));

			return CheckApElementsAsync(context, item, book, ct);
		}

		protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			ArgumentNullException.ThrowIfNull(book, nameof(book));

			return CheckApElementsAsync(context, item, book, ct);
		}

		protected override Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			ArgumentNullException.ThrowIfNull(book, nameof(book));

			return CheckApElementsAsync(context, item, book, ct);
		}

		/// <summary>
		/// State kept per work item and condition as compact JSON: LastSeen is the detection-time
		/// threshold for CheckNewOnly.
		/// </summary>
		public class Data
		{
			public DateTime LastSeen { get; set; }
			public int? SchemeVersion { get; set; }
		}

		private async Task<ConditionResultEx> CheckApElementsAsync(DataContext context, WorkItem item, GdsBooking book, CancellationToken ct)
		{
			// Elements with empty text are excluded before any filtering or matching.
			AmadeusApElement[] elements = book.ApElements.Where(x => !string.IsNullOrEmpty(x.Text))
				.ToArray();

			Data data = null;

			if (CheckNewOnly)
			{
				ConditionData conditionData = await ConditionData.GetDataAsync(context, item.GuidId, Id, ct).ConfigureAwait(false);
				data = JsonHelper.JsonToObject<Data>(conditionData?.Data, JsonHelper.CompactSerializerSettings);
				// With stored data, elements with no Detected time are kept, along with those
				// detected strictly after LastSeen. If LastSeen is 10:00, an element detected at
				// 10:00 is dropped and one detected at 10:01 is kept.
				if (data != null)
					elements =
					[
						.. elements.Where(x =>
							!(x.Detected.HasValue)
							|| (x.Detected.HasValue && x.Detected.GetValueOrDefault() > data.LastSeen))
					];
			}

			List<AmadeusApElement> foundElements = CheckElements(elements);

			HistoryItemHasApElementsTextConditionResult
				.Record(context, this, book.GdsType, foundElements, data);

			// A save happens on the first run, when no element is left, or when any remaining
			// element has a Detected time. A run whose remaining elements all lack Detected keeps
			// the old threshold.
			if (CheckNewOnly && (data == null || elements.Length == 0 || elements.Any(x => x.Detected.HasValue)))
			{
				await SaveDataAsync(context, item, elements, ct).ConfigureAwait(false);
			}

			return TrueFalse(foundElements?.Count > 0);
		}

		/// <summary>
		/// LastSeen is the latest Detected time of the given elements, with a missing time counted
		/// as DateTime.MinValue; with no elements it is the current UTC time. SchemeVersion is
		/// filled only when the work item is a SchemeInstance.
		/// </summary>
		private async Task SaveDataAsync(DataContext context, WorkItem item, AmadeusApElement[] elements, CancellationToken ct)
		{
			SchemeInstance scheme = item as SchemeInstance;
			Data data = new()
			{
				LastSeen = elements.Length == 0 ? UnitTestHelpers.UtcNow : elements.Max(x => x.Detected ?? DateTime.MinValue),
				SchemeVersion = scheme == null ? null : (await scheme.GetSchemeAsync(context, ct).ConfigureAwait(false))?.VersionNumber
			};
			ConditionData conditionData = new(item.GuidId, Id, JsonHelper.ObjectToJson(data, JsonHelper.CompactSerializerSettings));

			await conditionData.SaveAsync(context, false, ct).ConfigureAwait(false);
		}
	}
}
