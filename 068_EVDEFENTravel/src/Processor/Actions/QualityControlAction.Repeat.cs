/*
 * Checks a GDS booking's non-confidential remarks against named regex rules and writes one summary
 * remark back to the booking. A plain rule must match at least one remark. A rule whose name ends
 * with an asterisk fails if any remark matches with a blank second capture group. The names of
 * failed rules go into the remark text, and Passed becomes true only when no rule fails. The
 * returned state depends only on whether the remark write succeeds, not on the check result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public class QualityControlAction : GdsActionWithEndBase
{
    public QualityControlAction() : base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "QC remark check")
    {
        Rules = new Dictionary<string, string>();
        Passed = false;
    }

    public QualityControlAction(Dictionary<string, string> rules, GdsActionEndEnum actionEnd) : base(typeof(ActionResultAnswer), actionEnd, "QC remark check")
    {
        Rules = rules;
        Passed = false;
    }

    /// <summary>
    /// Maps a rule name, shown in the summary remark, to the regex pattern tested against remark
    /// text.
    /// </summary>
    [DataMember]    
    public Dictionary<string, string> Rules { get; set; }

    public override bool HasProperties => true;

    public bool Passed { get; protected set; }

    protected async override Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var notPassed = new List<string>();
        foreach(var rule in Rules)
        {
            try 
            {
                // Matching ignores case, and Singleline lets a dot also match newlines inside
                // multi-line remarks. A pattern that fails to parse throws here and is caught
                // below, which fails this rule.
                var regEx = new Regex(rule.Value, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                var remarks = (book.AllRemarks ?? Array.Empty<GdsRemark>()).Where(x => x.RemarkType != GdsRemarkTypeEnum.Confidential);
                if(rule.Key.EndsWith("*"))
                {
                    // If the pattern has no second group, Groups[2] is empty, so any match at all
                    // fails the rule.
                    if(remarks.Any(x => { var m = regEx.Match(x.Text); return m.Success && string.IsNullOrWhiteSpace(m.Groups[2].Value); }))
                    {
                        notPassed.Add(rule.Key);
                    }
                }
                else
                {
                    if (!remarks.Any(x => regEx.IsMatch(x.Text)))
                    {
                        notPassed.Add(rule.Key);
                    }
                }
            }
            catch(Exception e)
            {
                // An exception fails only the current rule; the loop continues with the remaining
                // rules.
                Log.ForContext<QualityControlAction>().Error(e, "OnDoWithEndAsync");
                notPassed.Add(rule.Key);
            }
        }
        if (!notPassed.Any())
            Passed = true;

        var remarkText = notPassed.Any() ? $"IXNOTRA QC - {string.Join(", ", notPassed)} NOT PASSED" : "IXNOTRA QC - PASSED";
        remarkText += $" {DateTimeHelper.BackOfficeNow.ToString("ddMMMyy HH:mm", System.Globalization.CultureInfo.InvariantCulture).ToUpper()}";
        var writeResult = await session.WriteRemarkAsync(context, book, remarkText, ActionEnd, ct).ConfigureAwait(false);
        // A failed write returns IntermediateFailed even when every rule passed. The history text
        // joins the returned errors with CRLF, or uses the session's last command error when none
        // came back.
        if (!writeResult.OK)
        {
            resultData.HistoryEvent = HistoryItemWriteRemarkActionError.Record(context, session, writeResult.WrittenText ?? remarkText, 
                                        (writeResult.ErrorsAndWarnings == null || writeResult.ErrorsAndWarnings.Length == 0) ? session.LastCommandError : string.Join("\r\n", writeResult.ErrorsAndWarnings));
            return ActionStateEnum.IntermediateFailed;
        }
        HistoryItemWriteRemarkActionOk.Record(context, session, writeResult.WrittenText ?? remarkText, ActionEnd);
        return ActionStateEnum.Completed;
    }
}
