/*
 * Pulls values out of a booking's special service request texts using a regular expression chosen
 * per GDS. BuildRegex picks the expression for the booking's GDS type, falling back to the
 * GdsEnum.All entry. OnGetValueAsync applies it to each non-blank SSR text, keeps the named
 * "value" group, the single capturing group or the whole text, and drops duplicates.
 * MultilineRemarkPart then keeps the first value, the last value or all of them, and ReplaceIfNeed
 * rewrites them through ReplaceTemplates. The readable forms join the values with the output
 * type's line delimiter, and OnCheckAsync validates the expressions for the editor.
 */
using MoreLinq;
using Newtonsoft.Json;
using Serilog;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Variables {
	/// <summary>
	/// GDS specific text. Text should be regexp ended by one group for match.
	/// After surch SSR messages made DISTINCT!!! because one SSR can returned more than once.
	/// </summary>
	public class SsrVariableSource : VariableSourceBase<GdsBooking, string[]> {
		public SsrVariableSource() : base("Booking SSR messages", true) { }

		public SsrVariableSource(Dictionary<GdsEnum, string> gdsExpressions, MultilineRemarkPartEnum multilineRemarkPart) : this() {
			GdsExpressions = gdsExpressions;
			MultilineRemarkPart = multilineRemarkPart;
		}

		[DataMember]
		public Dictionary<GdsEnum, string> GdsExpressions { get; set; }

		/// <summary>
		/// Some messages have multiline fundction and can have more than one part in remark - on PNR creation and on retrieve
		/// </summary>
		[DataMember]
		public MultilineRemarkPartEnum MultilineRemarkPart { get; set; }


		[DataMember]
		public Dictionary<string, string> ReplaceTemplates { get; set; }

		/// <summary>
		/// Returns null rather than an empty array when there is no booking or no usable regex;
		/// otherwise it returns an array, which may be empty.
		/// </summary>
		protected override Task<string[]> OnGetValueAsync(DataContext context, GdsBooking book, CancellationToken ct) {
			if (book == null) return Task.FromResult((string[])null);
			var regex = BuildRegex(book);
			if (regex == null) {
				Log.ForContext<SsrVariableSource>().Warning("Not found SSR message regex for booking {Pnr}", book.PNR);
				return Task.FromResult((string[])null);
			}

			// Example of group choice: for "DOCS/(\d+)" there is no "value" group and Groups.Count
			// is 2, so group 1 is returned; a pattern with two unnamed groups falls through to the
			// full SSR text.
			var remarkValues = book.SpecialServiceRequests.Where(ssr => !string.IsNullOrWhiteSpace(ssr.TextString) && regex.IsMatch(ssr.TextString)).Select(ssr => {
				var match = regex.Match(ssr.TextString);
				if (match.Groups["value"].Success) return match.Groups["value"].Value;
				if (match.Groups.Count == 2 && match.Groups[1].Success) return match.Groups[1].Value;
				return ssr.TextString;
			}).Distinct();

			if (MultilineRemarkPart == MultilineRemarkPartEnum.FirstOne) return Task.FromResult<string[]>(ReplaceIfNeed(remarkValues.Take(1).ToArray()));
			// LastOne keeps the last distinct value in SSR order.
			if (MultilineRemarkPart == MultilineRemarkPartEnum.LastOne) return Task.FromResult<string[]>(ReplaceIfNeed(remarkValues.Reverse().Take(1).ToArray()));
			return Task.FromResult<string[]>(ReplaceIfNeed(remarkValues.ToArray()));
		}

		/// <summary>
		/// Each replacement pair is applied to the original value on its own, not chained, and each
		/// adds one output: two templates turn ["A"] into two entries. The evaluator returns the
		/// text literally, so "$1" is not expanded.
		/// </summary>
		private string[] ReplaceIfNeed(string[] values) {
			if (ReplaceTemplates == null || !ReplaceTemplates.Any()) return values;

			List<string> newValues = new List<string>();
			foreach (var inValue in values) {
				foreach (var regEx in ReplaceTemplates) {
					newValues.Add(Regex.Replace(inValue, regEx.Key, match => regEx.Value));
				}
			}

			return newValues.ToArray();
		}

		protected override string OnToHumanString(DataContext context, GdsBooking book, OutputTypeEnum outType = OutputTypeEnum.Html) {
			// The sync and async readable forms produce the same joined text.
			return string.Join(GetLineDelimiter(outType), GetValue(context, book, false));
		}

		protected override Task<string> OnToHumanStringAsync(DataContext context, GdsBooking book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Html) {
			var lines = GetValue(context, book, false);
			return Task.FromResult(string.Join(GetLineDelimiter(outType), lines));
		}

		[JsonIgnore]
		public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.ByTrigger;

		#region Editor logic

		/// <summary>
		/// A blank expression is an error. A GDS type from PossibleGdsTypes with no entry is only a
		/// warning, and a GdsEnum.All entry does not silence it, although BuildRegex uses All as
		/// its fallback.
		/// </summary>
		public override Task OnCheckAsync(DataContext context, CancellationToken ct) {
			if (GdsExpressions.Any(x => string.IsNullOrWhiteSpace(x.Value))) {
				Error.AddError("Regular expression can't be empty");
			}

			if (GdsBackendBase.PossibleGdsTypes.Any(x => GdsExpressions.Keys.All(y => y != x))) {
				Error.AddWarning("For best results, regular expression have to be filled for all using GDS. Not entered for: (" + string.Join(", ", GdsBackendBase.PossibleGdsTypes.Where(x => GdsExpressions.Keys.All(y => y != x)).Select(x => x.ToString())) + ")");
			}

			return Task.CompletedTask;
		}

		private Regex BuildRegex(GdsBooking book) {
			// Fallback only happens when the exact GDS key is absent; if that key exists but is
			// blank, All is not tried and null is returned.
			if (!GdsExpressions.TryGetValue(book.GdsType, out var regString)) GdsExpressions.TryGetValue(GdsEnum.All, out regString);
			return string.IsNullOrWhiteSpace(regString) ? null : new Regex(regString);
		}


		/// <summary>
		/// Also true for a dictionary with no entries, because All over an empty set is true.
		/// </summary>
		public override bool IsEmpty => GdsExpressions.All(x => string.IsNullOrWhiteSpace(x.Value));

		#endregion
	}

}
