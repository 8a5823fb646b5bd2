/*
 * Removes remarks from a GDS booking when their Text matches any configured wildcard keyword or
 * regular expression. The patterns are persisted as one multi-line Text string and kept as
 * TextList, which the title, the design-time check and the selection read. OnCheckAsync needs at
 * least one pattern, limits an Eltatra GDS to the None or ER end action, and compiles every regex
 * pattern. All three run-time overloads call DoWorkAsync with only the booking. DoWorkAsync
 * reports a missing booking, otherwise selects matching remarks from AllRemarks, runs a
 * GdsRemoveRemarkAction, and maps its state to an exit or an instance error.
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
	public class StepGdsRemoveRemarkAction : GdsActionStepBase
	{
		/// <summary>
		/// The empty TextList keeps the Text getter and BuildTitle working before Text is set.
		/// TextType starts as Keywords, so patterns are treated as wildcards.
		/// </summary>
		public StepGdsRemoveRemarkAction()
			: base(GdsActionEndUseEnum.Choose_ER_E, Log.ForContext<StepGdsRemoveRemarkAction>())
		{
			TextList = new List<string>();
			TextType = ConditionTextTypeEnum.Keywords;
		}

		public override GdsActionEndUseEnum UseActionEnd
		{
			get
			{
				// For a Eltatra GDS the end action is forced to ER and ActionEnd is overwritten
				// as a side effect of reading this property.
				if (Scheme?.GetGdsType().IsEltatraGds() ?? false)
				{
					ActionEnd = GdsActionEndEnum.ER;
					return GdsActionEndUseEnum.ER;
				}
				else
					return base.UseActionEnd; 
			}
			// Assignments pass through to the base; only reading differs.
			protected set => base.UseActionEnd = value; 
		}


		[DataMember]
		[Display(Name = "Keywords or phrases to be found in remarks field")]
		[Similar]
		public string Text
		{
			// No patterns gives null. Several patterns are joined with CRLF, so A and B* read back
			// as "A\r\nB*".
			get
			{
				if (TextList == null || TextList.Count == 0)
					return null;

				return string.Join("\r\n", TextList);
			}
			set
			{
				// Whitespace-only input clears every pattern. Other input is split on
				// StringExtender.MultiLineSplitters with empty entries removed, one pattern per
				// remaining piece.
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
		/// The Include handling keeps TextType in the JSON even when it equals the enum default.
		/// </summary>
		[DataMember]
		[Display(Name = "Text type")]
		[Similar]
		[JsonProperty(DefaultValueHandling=DefaultValueHandling.Include)]
		public ConditionTextTypeEnum TextType { get; set; }

		/// <summary>
		/// Has no DataMember; the patterns are saved and loaded only through Text.
		/// </summary>
		private List<string> TextList { get; set; }


		public override void BuildTitle(DataContext context, string schemeTypeName = null)
		{
			// One regex pattern x gives: Remove remark like "x" regular expression. Trim drops the
			// trailing space when the suffix is empty.
			Title = TextList.Count switch
			{
				0 => $"Remove remark",
				1 => $"Remove remark like \"{TextList[0]}\" {(TextType == ConditionTextTypeEnum.Regex ? "regular expression" : "")}".Trim(),
				_ => $"Remove remarks like: {string.Join(" or ", TextList.Select(t => $"\"{t}\""))} {(TextType == ConditionTextTypeEnum.Regex ? "regular expressions" : "")}".Trim()
			};
		}

		public override bool HasProperties => true;

		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			// Without patterns the later checks are skipped.
			if (TextList == null || TextList.Count == 0)
			{
				Error.AddError("No text to search specified.");
				return;
			}

			GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.GDS, GdsEnum.Unknown);
			if (gds.IsEltatraGds())
			{
				// Eltatra accepts only no end action or ER.
				if (ActionEnd != GdsActionEndEnum.None && ActionEnd != GdsActionEndEnum.ER)
				{
					Error.AddError($"'Commit on exit' parameter value should be '{GdsActionEndEnum.None}' or '{GdsActionEndEnum.ER}', " +
							$"{ActionEnd.ToString()} is not supported by {gds.ToString()} GDS");
				}
			}

			// Every pattern is compiled to catch invalid syntax, and each failure adds its own
			// error message. These checks compile with no options, while SelectRemarks adds
			// IgnoreCase and Singleline.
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
						_logger.Debug(Ex, $"{nameof(StepGdsRemoveRemarkAction)}.{nameof(OnCheckAsync)} exception");
						Error.AddError("Regular expression '" + remark + "' not valid. \n" + Ex.Message);
					}
				}
			}
		}

		private async Task<StepLink> DoWorkAsync(WorkItem instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
		{
			// With no booking, a no-booking history event is recorded, the instance is put in
			// error, and no exit is taken.
			if (book == null)
			{
				var historyEvent = await HistoryItemGdsActionStepNoBooking.RecordAsync(context, this, ct).ConfigureAwait(false);
				await instance.ErrorAsync(context, historyEvent).ConfigureAwait(false);
				return null;
			}

			GdsRemark[] remarks = SelectRemarks(book);

			// Dry-run applies when either the instance or the session asks for it. The selected
			// array may be empty.
			GdsRemoveRemarkAction action = new GdsRemoveRemarkAction(remarks, ActionEnd) {DryRun = instance.DryRun || session.IsDryRun(context)};
			var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
			// Success and Future continue through the first exit. Postpone becomes an instance
			// error and Fatal a fatal error, each using the action's own history event when there
			// is one. Any other state returns null.
			switch (result.State)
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

			return null;
		}

		/// <summary>
		/// Remarks with null Text are skipped. After the first matching pattern the loop breaks, so
		/// no remark is added twice.
		/// </summary>
		private GdsRemark[] SelectRemarks(GdsBooking book)
		{
			List<GdsRemark> remarks = new List<GdsRemark>();
			if (book.AllRemarks != null)
			{
				foreach (var remark in book.AllRemarks)
				{
					if (remark.Text == null)
						continue;
					foreach (var searchText in TextList)
					{
						// Keywords go through WildcardToRegexPattern. Both forms match
						// case-insensitively, with Singleline letting a dot cross line breaks. A
						// fresh Regex is built for each remark and pattern.
						Regex search = TextType == ConditionTextTypeEnum.Regex ?
							new Regex(searchText, RegexOptions.Singleline | RegexOptions.IgnoreCase) :
							new Regex(searchText.WildcardToRegexPattern(), RegexOptions.Singleline | RegexOptions.IgnoreCase);
						if (search.IsMatch(remark.Text))
						{
							remarks.Add(remark);
							break;
						}
					}
				}
			}

			return remarks.ToArray();
		}

		/// <summary>
		/// Each overload discards its ticket or EMD argument and shares DoWorkAsync.
		/// </summary>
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
