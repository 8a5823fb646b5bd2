/*
 * Matches a booking's accounting remarks against one or more configured texts, treated as wildcard
 * patterns or as regular expressions, ignoring case. OnCheckAsync validates the configuration: the
 * subscriber must be Amadeus or Galileo, at least one text must be given, and in regex mode each
 * pattern must compile. Booking, ticket and EMD checks all go to CheckBookingRemarksAsync, which
 * can narrow the remarks to those detected after a stored last-seen time, records history, and
 * then hands the matching to CheckRemarks. With CheckNewOnly set, the newest detection time is
 * stored per work item and condition id, so the next run skips remarks it has already seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "PnrElements", Order = 2)]
	public class HasAccountingRemarkTextCondition : GdsBookingCondition
	{
		[Similar]
		public ConditionTextTypeEnum TextType { get; set; } = ConditionTextTypeEnum.Contains;
		/// <summary>
		/// Set only through Text, so it is never null; each entry is one pattern.
		/// </summary>
		private List<string> TextList { get; set; } = new List<string>();
		public HasAccountingRemarkTextCondition() : base("PNR_Elements", false) { }

		[Similar]
		public bool CheckNewOnly { get; set; } = false;

		[Similar]
		public string Text
		{
			get
			{
				if (TextList.Count == 0)
					return null;

				// Returns null rather than an empty string when no patterns exist, and rebuilds
				// the multi-line form from the list.
				return string.Join("\r\n", TextList);
			}
			set
			{
				if (string.IsNullOrWhiteSpace(value))
					TextList = new List<string>();
				else
				{
					// RemoveEmptyEntries drops empty lines, but lines holding only whitespace stay
					// as patterns.
					var split = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
					TextList = split.ToList();
				}
			}
		}

		public override bool HasProperties => true;

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			// A missing subscriber value falls back to Unknown, which fails the GDS test below.
			GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.Subscriber, GdsEnum.Unknown);

			if (gds != GdsEnum.Amadeus && gds != GdsEnum.Galileo)
			{
				Error.AddError($"This check does not work on {gds}. Remove it.");
				return;
			}

			if (TextList.Count == 0)
			{
				Error.AddError("No text to search specified.");
				return;
			}

			if (TextType == ConditionTextTypeEnum.Regex)
			{
				foreach (string t in TextList)
				{
					try
					{
						// Builds each pattern here only to surface bad syntax as a configuration
						// error, and does not stop at the first one, so every invalid pattern gets
						// its own error.
						_ = new Regex(t, RegexOptions.IgnoreCase | RegexOptions.Singleline, TimeSpan.FromSeconds(2));
					}
					catch (Exception e)
					{
						Log.ForContext<HasAccountingRemarkTextCondition>().Debug(e, "HasAccountingRemarkTextCondition.OnCheckAsync exception");
						Error.AddError("Regular expression '" + t + "' not valid. \n" + e.Message);
					}
				}
			}
		}

		public override string DisplayName
		{
			get
			{
				if (TextList.Count == 0)
				{
					return "Accounting information";
				}
				else if (TextList.Count == 1)
				{
					// The regex suffix is empty in wildcard mode, so Trim removes the trailing
					// space.
					string text = $"Booking contains accounting fields with value like \"{TextList[0]}\" " + (TextType == ConditionTextTypeEnum.Regex ? "regular expression" : "");
					return text.Trim();
				}
				else
				{
					string text = "Booking contains accounting fields with value like " + string.Join(" or ", TextList.Select(t => "\"" + t + "\"")) + " " +
								  (TextType == ConditionTextTypeEnum.Regex ? "regular expressions" : "");
					return text.Trim();
				}
			}
		}

		public override string NameOfBlock => "Accounting information";

		public override string Description => "Checks if a Galileo PNR contains DI fields (document itinerary remarks) or an Amadeus PNR contains AI fields (accounting information) with the specified value.";

		/// <summary>
		/// Tries the patterns in list order and returns True at the first one that matches any
		/// remark; an empty list gives False. Each pattern is compiled on every call with a
		/// two-second match timeout.
		/// </summary>
		public ConditionResultEx CheckRemarks(IList<string> remarks)
		{
			foreach (var t in TextList)
			{
				Regex? r;
				if (TextType == ConditionTextTypeEnum.Regex)
					r = new Regex(t, RegexOptions.IgnoreCase | RegexOptions.Singleline, TimeSpan.FromSeconds(2));
				else
				{
					string filter = t;
					r = new Regex(filter.WildcardToRegexPattern(), RegexOptions.IgnoreCase | RegexOptions.Singleline, TimeSpan.FromSeconds(2));
				}

				if (remarks.Any(r.IsMatch))
					return True;
			}

			return False;
		}

		protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession? session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			return CheckBookingRemarksAsync(context, item, book, ct);
		}

		protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession? session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			return CheckBookingRemarksAsync(context, item, book, ct);
		}

		protected override Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book, GdsSession? session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			return CheckBookingRemarksAsync(context, item, book, ct);
		}

		private async Task<ConditionResultEx> CheckBookingRemarksAsync(DataContext context, WorkItem item, GdsBooking book, CancellationToken ct)
		{
			ArgumentNullException.ThrowIfNull(book);

			var checkRemarks = book.AccountingRemarks;

			// Returns before any stored state is read or written, so LastSeen is left unchanged.
			if (checkRemarks == null || checkRemarks.Length == 0)
				return False;

			HasAccountingRemarkTextCondition.Data? data = null;
			if (CheckNewOnly)
			{
				var cd = await ConditionData.GetDataAsync(context, item.GuidId, Id, ct).ConfigureAwait(false);
				// With no stored data, every remark is checked. Remarks with no Detected time are
				// always kept. The comparison is strict, so a remark detected exactly at LastSeen
				// is dropped.
				data = JsonHelper.JsonToObject<HasAccountingRemarkTextCondition.Data>(cd?.Data, JsonHelper.CompactSerializerSettings);

				if (data != null)
				{
					// Only check items seen after lastSeen
					checkRemarks = checkRemarks.Where(x => x.Detected is null || x.Detected > data.LastSeen).ToArray();
				}

			}

			// Records history from the filtered remarks and the previous state, before any
			// matching happens.
			await HistoryItemHasAccountingRemarkTextConditionValues.RecordAsync(context, this, book.GdsType, checkRemarks, data, ct);

			// This branch is only reached with CheckNewOnly set, because an empty list was already
			// rejected above. Saving an empty array moves LastSeen to the current time.
			if (checkRemarks.Length == 0)
			{
				await SaveDataAsync(context, item, checkRemarks, ct).ConfigureAwait(false);
				return False;
			}

			var result = CheckRemarks(checkRemarks.Select(x => x.Data).ToArray());

			// Save last seen for next time if it was found
			if (CheckNewOnly)
			{
				// LastSeen moves to the newest Detected among the remarks just checked, whether or
				// not they matched.
				await SaveDataAsync(context, item, checkRemarks, ct).ConfigureAwait(false);
			}

			return result;
		}

		private async Task SaveDataAsync(DataContext context, WorkItem item, GdsAccountingRemark[] checkRemarks, CancellationToken ct)
		{
			// SchemeVersion is filled only when the work item is a SchemeInstance and is null
			// otherwise.
			var schemeInstance = item as SchemeInstance;

			// For remarks detected at 10:00 and 10:05, LastSeen becomes 10:05. A remark with no
			// Detected time counts as the current time and so pushes LastSeen to now.
			var data = new HasAccountingRemarkTextCondition.Data
			{
				LastSeen = checkRemarks.Length == 0 ? UnitTestHelpers.UtcNow : checkRemarks.Max(x => x.Detected ?? UnitTestHelpers.UtcNow),
				SchemeVersion = schemeInstance == null ? null : (await schemeInstance.GetSchemeAsync(context, ct).ConfigureAwait(false)).VersionNumber,
			};

			var cd = new ConditionData(item.GuidId, Id, data.ObjectToJson(JsonHelper.CompactSerializerSettings));
			await cd.SaveAsync(context, false, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// State carried between evaluations, stored as compact JSON in ConditionData.
		/// </summary>
		public class Data
		{
			public DateTime LastSeen { get; set; }
			public int? SchemeVersion { get; set; }
		}

	}
}
