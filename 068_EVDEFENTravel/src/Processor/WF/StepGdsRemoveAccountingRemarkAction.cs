/*
 * Removes accounting remarks from a GDS booking when their Data matches any configured pattern,
 * either wildcard keywords or regular expressions. The patterns are stored as one multi-line Text
 * string and kept as TextList, which the title, the design-time check and remark selection all
 * read. OnCheckAsync rejects a step with no patterns, a GDS other than Sabre, or a regex that does
 * not compile. At run time all three OnMakeGdsActionStepAsync overloads ignore the ticket or EMD
 * and call DoWorkAsync. DoWorkAsync selects the matching remarks, runs a
 * GdsRemoveAccountingRemarkAction with the step's ActionEnd, and turns its state into an exit or
 * an instance error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using System.Text.RegularExpressions;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF.History;


namespace EVDEFEN.Travel.Processor.WF
{
	public class StepGdsRemoveAccountingRemarkAction : GdsActionStepBase
	{
		/// <summary>
		/// TextList starts empty, so the Text getter returns null and BuildTitle can read Count
		/// before Text is ever assigned. TextType defaults to Keywords, which means wildcard
		/// matching.
		/// </summary>
		public StepGdsRemoveAccountingRemarkAction()
			: base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepGdsRemoveAccountingRemarkAction>())
		{
			TextList = new List<string>();
			TextType = ConditionTextTypeEnum.Keywords;
		}

		public override GdsActionEndUseEnum UseActionEnd
		{
			get
			{
				// For a Eltatra GDS the end action is forced to ER whatever was configured, and
				// ActionEnd is overwritten as a side effect of reading this property.
				if (Scheme?.GetGdsType().IsEltatraGds() ?? false)
				{
					ActionEnd = GdsActionEndEnum.ER;
					return GdsActionEndUseEnum.ER;
				}
				else
					return base.UseActionEnd; 
			}
			// Only the getter differs from the base; assignments go straight through to it.
			protected set => base.UseActionEnd = value; 
		}


		[DataMember]
		[Display(Name = "Keywords or phrases to be found in Document Itinerary remarks field")]
		[Similar]
		public string Text
		{
			// An empty list gives null, not an empty string. Two patterns such as A* and B come
			// back as "A*\r\nB".
			get
			{
				if (TextList == null || TextList.Count == 0)
					return null;

				return string.Join("\r\n", TextList);
			}
			set
			{
				// A blank or whitespace-only value clears the list. Otherwise the value is split
				// on StringExtender.MultiLineSplitters with empty pieces dropped, so every
				// non-empty line becomes one pattern.
				if (string.IsNullOrWhiteSpace(value))
					TextList = new List<string>();
				else
				{
					string[] newRemarks = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
					TextList = newRemarks.ToList();
				}
			}
		}


		/// <summary>
		/// The Include handling writes TextType to JSON even when it holds the enum's default
		/// value.
		/// </summary>
		[DataMember]
		[Display(Name = "Text type")]
		[Similar]
		[JsonProperty(DefaultValueHandling=DefaultValueHandling.Include)]
		public ConditionTextTypeEnum TextType { get; set; }

		/// <summary>
		/// Working form of the patterns; it has no DataMember and is persisted only through Text.
		/// </summary>
		private List<string> TextList { get; set; }


		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			// With two keyword patterns A and B the title is: Remove Document Itinerary remarks
			// like: "A" or "B". Trim removes the trailing space left when the regex suffix is
			// empty.
			Title = TextList.Count switch
			{
				0 => $"Remove Document Itinerary remark",
				1 => $"Remove Document Itinerary remarks like \"{TextList[0]}\" {(TextType == ConditionTextTypeEnum.Regex ? "regular expression" : "")}".Trim(),
				_ => $"Remove Document Itinerary remarks like: {string.Join(" or ", TextList.Select(t => $"\"{t}\""))} {(TextType == ConditionTextTypeEnum.Regex ? "regular expressions" : "")}".Trim()
			};
		}

		public override bool HasProperties => true;

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			if (TextList == null || TextList.Count == 0)
			{
				Error.AddError("No text to search Document Itinerary remarks specified.");
				return;
			}

			// A missing GDS value reads as Unknown, which also fails the Sabre test; the return
			// skips the regex checks.
			GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, GdsEnum.Unknown);
			if (gds != GdsEnum.Sabre)
			{
				Error.AddError($"Remove Document Itinerary remark is not implemented for {gds}");
				return;
			}


			// Each pattern is compiled once here so a bad one is reported at design time. Every
			// invalid pattern adds its own error and the loop goes on to the next.
			if (TextType == ConditionTextTypeEnum.Regex)
			{
				foreach (string remark in TextList)
				{
					try
					{
						_ = new Regex(remark);
					}
					catch (Exception Ex)
					{
						_logger.Debug(Ex, $"{nameof(StepGdsRemoveAccountingRemarkAction)}.{nameof(OnCheckAsync)} exception");
						Error.AddError("Regular expression '" + remark + "' not valid. \n" + Ex.Message);
					}
				}
			}
		}

		private async Task<StepLink> DoWorkAsync(WorkItem instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			GdsAccountingRemark[] remarks = SelectRemarks(book);

			// The action runs in dry-run mode when either the workflow instance or the session
			// asks for it. An empty remark array is still passed on.
			GdsRemoveAccountingRemarkAction action = new GdsRemoveAccountingRemarkAction(remarks, ActionEnd) {DryRun = instance.DryRun || session.IsDryRun(context)};
			var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
			// Success and Future continue through the first exit. Postpone and Fatal record a
			// history event only when the action did not supply one. A null result, or any other
			// state, falls through to null.
			switch (result?.State)
			{
				case ActionStateEnum.Success:
				case ActionStateEnum.Future:
					return Exits[0];
				case ActionStateEnum.Postpone:
					var historyEvent = result.HistoryEvent ?? await HistoryItemActionError.RecordAsync(context, action, result.ErrorInfo, ct).ConfigureAwait(false);
					await instance.ErrorAsync(context, historyEvent).ConfigureAwait(false);
					break;
				case ActionStateEnum.Fatal:
					historyEvent = result.HistoryEvent ?? await HistoryItemActionFatal.RecordAsync(context, action, result.ErrorInfo, ct).ConfigureAwait(false);
					await instance.FatalAsync(context, Title, result.ErrorInfo, historyEvent).ConfigureAwait(false);
					break;
			}

			// Null means the step leaves by no exit.
			return null;
		}

		/// <summary>
		/// Remarks with null Data are skipped. The break adds each remark at most once, however
		/// many patterns it matches. Matching ignores case, and Singleline lets a dot match
		/// newlines.
		/// </summary>
		private GdsAccountingRemark[] SelectRemarks(GdsBooking book)
		{
			List<GdsAccountingRemark> remarks = new List<GdsAccountingRemark>();
			if (book.AccountingRemarks != null)
			{
				foreach (var remark in book.AccountingRemarks)
				{
					if (remark.Data == null)
						continue;
					foreach (var searchText in TextList)
					{
						// A new Regex is built for every remark and pattern pair; keywords are
						// first converted with WildcardToRegexPattern.
						Regex search = TextType == ConditionTextTypeEnum.Regex ?
							new Regex(searchText, RegexOptions.Singleline | RegexOptions.IgnoreCase) :
							new Regex(searchText.WildcardToRegexPattern(), RegexOptions.Singleline | RegexOptions.IgnoreCase);
						if (search.IsMatch(remark.Data))
						{
							remarks.Add(remark);
							break;
						}
					}
				}
			}

			return remarks.ToArray();
		}

		protected override Task<StepLink> OnMakeGdsActionStepAsync(
				SchemeInstance instance,
				GdsBooking book,
				GdsSession session,
				DataContext context,
				CancellationToken ct)
		{
			return DoWorkAsync(instance, book, session, context, ct);
		}

		protected override Task<StepLink> OnMakeGdsActionStepAsync(
				SchemeInstance instance,
				GdsTicket tkt,
				GdsBooking book,
				GdsSession session,
				DataContext context,
				CancellationToken ct)
		{
			return DoWorkAsync(instance, book, session, context, ct);
		}

		protected override Task<StepLink> OnMakeGdsActionStepAsync(
				SchemeInstance instance,
				GdsEmd emd,
				GdsBooking book,
				GdsSession session,
				DataContext context,
				CancellationToken ct)
		{
			return DoWorkAsync(instance, book, session, context, ct);
		}


	}
}
