/*
 * Checks a booking's non-confidential remarks against named regular-expression rules and writes
 * one summary remark back through the GDS session. A rule with a plain key fails when no remark
 * matches its pattern. A key ending in "*" fails when some remark matches but the second capture
 * group is blank. A pattern that throws counts its rule as failed. The summary remark is written
 * whatever the outcome, using the configured action end, and a failed write ends StoppedTemporary
 * rather than Error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions
{
	public class QualityControlAction : GdsActionWithEndBase
	{
		#region Constructors
		[UsedImplicitly]
		public QualityControlAction()
				: base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "QC remark check")
		{
			// With no rules, notPassed stays empty and a run writes a PASSED remark.
			Rules  = new Dictionary<string, string>();
			Passed = false;
		}

		public QualityControlAction(Dictionary<string, string> rules, GdsActionEndEnum actionEnd)
				: base(typeof(ActionResultAnswer), actionEnd, "QC remark check")
		{
			Rules = rules;
			Passed = false;
		}
		#endregion

		#region Properties
		[DataMember]
		public Dictionary<string, string> Rules { get; set; }

		/// <summary>
		/// Only ever set to true by a run, never reset to false by one.
		/// </summary>
		public bool Passed { get; protected set; }
		#endregion

		#region Overrides of ActionBase
		public override bool HasProperties => true;

		protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData,
																																		GdsBooking book, GdsSession session,
																																		DataContext context, CancellationToken ct)
		{
			var notPassed = new List<string>();
			foreach (var rule in Rules)
			{
				try
				{
					// The pattern is compiled once per rule, case-insensitive, and Singleline lets
					// "." match across newlines.
					var regEx = new System.Text.RegularExpressions.Regex(rule.Value,
																															 System.Text.RegularExpressions.RegexOptions
																																	   .IgnoreCase | System.Text.RegularExpressions
																																								   .RegexOptions
																																								   .Singleline);
					// Find non-confidential remarks
					var remarks = (book.AllRemarks ?? Array.Empty<GdsRemark>()).Where(x => x.RemarkType != GdsRemarkTypeEnum.Confidential);
					// For a starred key with no second group, Groups[2].Value is empty, so any
					// match fails the rule. A starred rule passes when no remark matches at all.
					if (rule.Key.EndsWith("*"))
					{
						// Check that value of found RM is empty
						if (remarks.Any(x =>
										{
											var match = regEx.Match(x.Text);
											return match.Success && string.IsNullOrWhiteSpace(match.Groups[2].Value);
										}))
						{
							notPassed.Add(rule.Key);
						}
					}
					else if (!remarks.Any(x => regEx.IsMatch(x.Text)))
					{
						notPassed.Add(rule.Key);
					}
				}
				catch (Exception e)
				{
					Log.ForContext<QualityControlAction>().Error(e, nameof(OnDoWithEndAsync));
					notPassed.Add(rule.Key);
				}
			}

			if (!notPassed.Any()) Passed = true;
			// Failing rules A and B give "IXNOTRA QC - A, B NOT PASSED " plus a ddMMMyy HH:mm
			// invariant-culture time. It is uppercased so the month reads in capitals.
			var remarkText =                           (notPassed.Any()
																									 ? "IXNOTRA QC - " + string.Join(", ", notPassed) + " NOT PASSED"
																									 : "IXNOTRA QC - PASSED") + " " + DateTimeHelper.BackOfficeNow
											.ToString("ddMMMyy HH:mm", CultureInfo.InvariantCulture)
											.ToUpper();
			// A remark is written even when all rules pass, so each run leaves a trace in the
			// booking.
			var writeResult = await session.WriteRemarkAsync(context, book, remarkText, ActionEnd, ct)
																		 .ConfigureAwait(false);
			if (!writeResult.OK)
			{
				// When the write reports no errors or warnings, the session's last command error
				// is used as the message instead.
				resultData.HistoryEvent = await HistoryItemWriteRemarkActionError.RecordAsync(context, session,
																																											writeResult.WrittenText ?? remarkText,
																																											(writeResult.ErrorsAndWarnings?.Length ?? 0) == 0
																																													? session.LastCommandError
																																													: string.Join("\r\n", writeResult
																																															.ErrorsAndWarnings), ct)
																																			 .ConfigureAwait(false);
				return ActionStateEnum.StoppedTemporary;
			}

			await HistoryItemWriteRemarkActionOk.RecordAsync(context, session, writeResult.WrittenText ?? remarkText,
																											 ActionEnd, null, ct)
																			.ConfigureAwait(false);
			return ActionStateEnum.Done;
		}
		#endregion
	}
}
