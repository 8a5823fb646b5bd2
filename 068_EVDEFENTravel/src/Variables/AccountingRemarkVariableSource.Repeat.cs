/*
 * Extracts values from a booking's accounting remarks using a regular expression chosen per GDS.
 * OnGetValueAsync gets the expression from BuildRegex and pulls one string out of each matching
 * remark. It then drops duplicates, keeps the first, the last or all of them per
 * MultilineRemarkPart, and passes the result through ReplaceIfNeed. The human-readable forms join
 * that array, and OnCheckAsync validates the configured expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using Serilog;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Variables
{
	public class AccountingRemarkVariableSource : VariableSourceBase<GdsBooking, string[]>
	{
		#region ..ctor

		public AccountingRemarkVariableSource()
		:base("Booking accounting remark", true)
		{
			
		}


		public AccountingRemarkVariableSource(
			Dictionary<GdsEnum, string> gdsExpressions,
			MultilineRemarkPartEnum multilineRemarkPart,
			Dictionary<string, string> replaceTemplates = null
			)
		:this()
		{
			GdsExpressions = gdsExpressions;
			MultilineRemarkPart = multilineRemarkPart;
			// A null argument becomes an empty dictionary, which ReplaceIfNeed treats as no
			// replacement.
			ReplaceTemplates = replaceTemplates ?? new Dictionary<string, string>();
		}

		#endregion

		#region Public parameters

		/// <summary>
		/// Регулярное выражение по которому идет поиск строки в аккаунтинг-ремарках
		/// </summary>
		[DataMember]
		public Dictionary<GdsEnum, string> GdsExpressions { get; set; }

		/// <summary>
		/// В случае составной аккаунтинг ремарки, определяет часть для выдачи
		/// </summary>
		[DataMember]
		public MultilineRemarkPartEnum MultilineRemarkPart { get; set; }

		/// <summary>
		/// Шаблоны replace в случае необходимости
		/// </summary>
		[DataMember]
		public Dictionary<string, string> ReplaceTemplates { get; set; }

		#endregion

		#region Overriden members

		public override VariableScope AllowedVariableScope => VariableScope.Booking | VariableScope.Clone | VariableScope.Text | VariableScope.Estimate;

		/// <summary>
		/// Returns null for a null booking or when no usable expression exists; otherwise an array,
		/// which is empty when no remark matches.
		/// </summary>
		protected override Task<string[]> OnGetValueAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			if (book == null)
				return Task.FromResult((string[]) null);

        	var regex = BuildRegex(context, book);
        	if (regex == null)
        	{
        		Log.ForContext<RemarkVariableSource>().Warning("Not found remark regex for booking {Pnr}", book.PNR);
        		return Task.FromResult((string[])null);
        	}

			// A null remark list counts as empty; each matching remark is matched a second time to
			// read its groups.
			var all = (book.AccountingRemarks ?? Array.Empty<GdsAccountingRemark>()).Where(r => regex.IsMatch(r.Data)).Select(
				remark =>
				{
					var m = regex.Match(remark.Data);

					// Prefers a successful group named value, else the only capture group when the
					// pattern has exactly one, else the whole remark text; e.g. pattern FOP-(\w+)
					// on FOP-CASH yields CASH.
					return m.Groups["value"].Success
						       ? m.Groups["value"].Value
						       : (m.Groups.Count == 2 && m.Groups[1].Success ? m.Groups[1].Value : remark.ToString());
				}).Distinct();

			// Distinct runs before selection, so FirstOne and LastOne pick among unique values in
			// remark order.
			if (MultilineRemarkPart == MultilineRemarkPartEnum.FirstOne)
				return Task.FromResult(ReplaceIfNeed(all.Take(1).ToArray()));

			if (MultilineRemarkPart == MultilineRemarkPartEnum.LastOne)
				return Task.FromResult(ReplaceIfNeed(all.Reverse().Take(1).ToArray()));

			return Task.FromResult(ReplaceIfNeed(all.ToArray()));
			}

		/// <summary>
		/// Each value yields one output per template, each with only that template applied: A1 with
		/// templates \d to # and A to B gives A# and B1, not B#.
		/// </summary>
		string[] ReplaceIfNeed(string[] values)
		{
			if (ReplaceTemplates?.Any() != true)
				return values;

			var list = new List<string>();
			foreach (var str in values)
			{
				foreach (var regEx in ReplaceTemplates)
				{
					// The evaluator returns the template text as is, so $1-style substitutions in
					// it are not expanded.
					list.Add(Regex.Replace(str, regEx.Key, match => regEx.Value));
				}
			}
			return list.ToArray();
		}


		protected override string OnToHumanString(DataContext context, GdsBooking book, OutputTypeEnum outType = OutputTypeEnum.Plain)
		{
			var ret = GetValue(context, book, false);
			return ret == null ? null : String.Join(GetLineDelimiter(outType), ret);
		}

		protected override async Task<string> OnToHumanStringAsync(DataContext context, GdsBooking book, CancellationToken ct, OutputTypeEnum outType = OutputTypeEnum.Plain)
		{
			var ret = await GetValueAsync(context, book, ct, false).ConfigureAwait(false);
			return ret == null ? null : String.Join(GetLineDelimiter(outType), ret);
		}
        
        [JsonIgnore]
		public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.History;

		public override Task OnCheckAsync(DataContext context, CancellationToken ct)
		{
			// Blank expressions are errors; GDS types without an entry only raise a warning.
			if (GdsExpressions.Any(x => string.IsNullOrWhiteSpace(x.Value)))
			{
				Error.AddError("Regular expression can't be empty");
			}

			if (GdsBackendBase.PossibleGdsTypes.Any(x => GdsExpressions.Keys.All(y=>y!=x)))
			{
				Error.AddWarning("For best results, regular expression have to be filled for all using GDS. "
				                 + "Not entered for: ("
				                 + string.Join(", ", GdsBackendBase.PossibleGdsTypes.Where(x => GdsExpressions.Keys.All(y=>y!=x)).Select(x=>x.ToString()))
				                 + ")");
			}

			return Task.CompletedTask;
		}

		#endregion

		Regex BuildRegex(DataContext context, GdsBooking book)
		{
			// A GDS with no entry yields null, which makes the caller log a warning and return
			// null.
			if (!GdsExpressions.TryGetValue(book.GdsType, out var gdsExpression))
				return null;

			// Only an entry that is present with a null value falls back to the Unknown entry.
			gdsExpression ??= GdsExpressions[GdsEnum.Unknown];

			if (string.IsNullOrWhiteSpace(gdsExpression) && context.HistorySession != null)
				Processor.History.HistoryItemVariableSourceWarning.Record(context, this, "Regular expression for "+book.GdsType+" is empty");

			return string.IsNullOrWhiteSpace(gdsExpression) ? null : new Regex(gdsExpression);
		}

		/// <summary>
		/// Also true when no expressions are configured at all.
		/// </summary>
		public override bool IsEmpty => GdsExpressions.All(x => string.IsNullOrWhiteSpace(x.Value));
	}
}
