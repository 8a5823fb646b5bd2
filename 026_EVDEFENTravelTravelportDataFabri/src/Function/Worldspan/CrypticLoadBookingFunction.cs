/*
 * Opens a booking by sending "*" plus the PNR, then reads passengers, DOCS SSRs and segment states
 * from the reply into PaxInfos, PersonInfo and SegmentStates. OnGetErrorText judges the reply by
 * its "1P- " line and sets HasBusyMarker when the PNR is reported active. AnalyzeError reads that
 * flag, so it relies on OnGetErrorText having seen the same reply first. Busy handling keeps its
 * state in DataContext tokens and in a stored GdsBusyMarker per PNR. _pnr, FunctionName and the
 * result properties are per-call instance state, so concurrent calls on one instance would
 * overwrite each other.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;

    using BrivoLio;
    using EVDEFEN.Travel;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;

    using webservices.travelport;

    public class CrypticLoadBookingFunction : CrypticFunctionBase
    {
        private string _pnr;

        /// <summary>
        /// Static and created on first use in AnalyzeResponse, then shared by all instances.
        /// </summary>
        private static Regex _paxRegex;

        public CrypticLoadBookingFunction(UapiSessionBase session)
            : base("LoadPnr", GdsFunctionTypeEnum.Other, session) {}

        protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // The busy path adds BusyMarkerDetected to the context before deciding whether to
            // ignore, postpone or fall through.
            if (this.HasBusyMarker)
            {
                context.AddToken("BusyMarkerDetected", false);
                // The IgnoreBusyMarker token skips busy handling: the flag is cleared and base
                // analysis runs.
                if (context.HasToken("IgnoreBusyMarker", false))
                {
                    this.HasBusyMarker = false;
                    _logger.Information("Ignoring busy marker");
                }
                else
                {
                    // BusyMarkerProcessed limits the busy handling to once per context; a later
                    // busy reply in the same context goes to base.AnalyzeError.
                    if (!context.HasToken("BusyMarkerProcessed", false))
                    {
                        context.AddToken("BusyMarkerProcessed", false);
                        GdsBusyMarker bm = GdsBusyMarker.Get(context, GdsEnum.Amadeus, this._pnr);
                        // With no marker, or one younger than the obey period, the IgnoreCommand
                        // is issued with a postpone of 5 minutes and the obey period plus 10
                        // minutes. An older marker returns Ok instead.
                        if (bm == null || bm.Age < GdsBusyMarker.GetObeyPeriod(GdsEnum.Amadeus))
                        {
                            if (bm == null)
                            {
                                bm = new GdsBusyMarker(GdsEnum.Amadeus, this._pnr);
                                bm.Save(context, false);
                            }

                            return AnalyzeErrorResult.CallSpecialCommandWithPostpone("*PNR ACTIVE/IGNORE AND TRY LATER*", LogLevelEnum.Debug, new AdditionalCommands.IgnoreCommand(), "*PNR ACTIVE/IGNORE AND TRY LATER*", TimeSpan.FromMinutes(5), GdsBusyMarker.GetObeyPeriod(GdsEnum.Amadeus).Add(TimeSpan.FromMinutes(10)));
                        }

                        return AnalyzeErrorResult.Ok();
                    }
                }
            }
            else
            {
                // A reply without the busy text clears the token and deletes the stored marker for
                // this PNR before normal analysis.
                context.RemoveToken("BusyMarkerDetected");
                GdsBusyMarker.Delete(context, GdsEnum.Amadeus, this._pnr);
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                if (response.TerminalCommandResponse.Text[0].StartsWith("INVALID ", System.StringComparison.Ordinal))
                {
                    // This path returns before HasBusyMarker is assigned, so the flag keeps its
                    // previous value.
                    return response.TerminalCommandResponse.Text[0];
                }

                // The busy text may appear anywhere in any line.
                this.HasBusyMarker = response.TerminalCommandResponse.Text.Any(x => x.IndexOf("PNR ACTIVE/IGNORE AND TRY LATER", System.StringComparison.Ordinal) >= 0);
                // Success is a line starting exactly "1P- " plus the PNR, or any "1P- " line when
                // the PNR contains "EXP". Otherwise the joined reply, including a busy reply,
                // becomes the error text.
                if (response.TerminalCommandResponse.Text.Any(line => line.StartsWith("1P- " + this._pnr, System.StringComparison.Ordinal) || (this._pnr.Contains("EXP") && line.StartsWith("1P- ", System.StringComparison.Ordinal))))
                {
                    return null;
                }

                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }

            return null;
        }

        public bool HasBusyMarker { get; set; }

        public bool LoadBooking(DataContext context, string sessionToken, string pnr)
        {
            this._pnr = pnr;
            // The command is the PNR itself, e.g. "ABC123" becomes "*ABC123". _pnr is set before
            // the call because OnGetErrorText and AnalyzeError read it.
            this.FunctionName = "*" + pnr;

            string[] lines = this.CallTerminalCommand(context, sessionToken, this.FunctionName);

            return this.AnalyzeResponse(lines);
        }

        public List<CrypticPaxInfo> PaxInfos { get; private set; }

        public List<GdsPersonInfo> PersonInfo { get; private set; }

        public CrypticSegmentState[] SegmentStates { get; private set; }

        /// <summary>
        /// Returns false only for a null reply and true otherwise, even when nothing was found.
        /// Both lists are replaced on every call, while SegmentStates is not reset.
        /// </summary>
        public bool AnalyzeResponse(string[] lines)
        {
            this.PaxInfos = new List<CrypticPaxInfo>();
            this.PersonInfo = new List<GdsPersonInfo>();

            if (lines == null)
            {
                return false;
            }

            // Tried in this order only when a name has no dotted suffix.
            string[] titles = new[] { "MSTR", "MISS", "MRS", "MR", "MS" };
            if (_paxRegex == null)
            {
                _paxRegex = new Regex(@" (?<paxindex>\d\.\d)(?<lastname>[A-Z ]+)(?:/(?<firstname>[A-Z ]+)(?:\.(?<suffix>[A-Z ]+))?)+@?\*?(?:(?<paxtype>\w{3})/?)+", RegexOptions.Compiled, TimeSpan.FromSeconds(10));
            }

            foreach (string line in lines)
            {
                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }

                try
                {
                    // One line can hold several passenger groups, and each group can hold several
                    // first names.
                    MatchCollection matches = _paxRegex.Matches(line);
                    if (matches.Count != 0)
                    {
                        foreach (Match m in matches)
                        if (m.Success)
                        {
                            string paxIndex = m.Groups["paxindex"].Value;
                            string lastName = m.Groups["lastname"].Value;
                            string[] parts = paxIndex.Split('.');
                            // Only the part before the dot is kept; the second digit is recomputed
                            // from each name's position.
                            decimal index = decimal.Parse(parts[0]);
                            for (int i = 0; i < m.Groups["firstname"].Captures.Count; i++)
                            {
                                // Types are paired with names by position. If there are fewer type
                                // captures than names, the lookup throws, the catch logs the line,
                                // and the entries added before it stay.
                                string paxType = m.Groups["paxtype"].Captures[i].Value;
                                Capture firstCapture = m.Groups["firstname"].Captures[i];
                                string firstName = firstCapture.Value.Trim();
                                string title = null;
                                // A suffix capture belongs to the first name it directly follows,
                                // and there may be fewer of them than names. When a suffix is
                                // empty, a trailing title is cut from the first name; MRS is tested
                                // before MR so "ANNMRS" does not lose only "MR".
                                Capture suffixCapture = m.Groups["suffix"].Captures.Cast<Capture>().FirstOrDefault(c => c.Index == firstCapture.Index + firstCapture.Length + 1);
                                title = suffixCapture?.Value;
                                if (string.IsNullOrEmpty(title))
                                {
                                    foreach (string suffix in titles)
                                    {
                                        if (firstName.EndsWith(suffix))
                                        {
                                            firstName = firstName.Substring(0, firstName.Length - suffix.Length);
                                            title = suffix;
                                            break;
                                        }
                                    }
                                }

                                // " 1.1LAST/ANNMRS/TOM*ADTCHD" gives index 1, then "1.1" ANN, MRS,
                                // ADT and "1.2" TOM, no title, CHD.
                                this.PaxInfos.Add(new CrypticPaxInfo((index + (decimal)(i + 1) * (decimal)0.1).ToString(System.Globalization.CultureInfo.InvariantCulture), lastName, firstName, title, paxType, null, null));
                            }
                        }
                    }
                    else
                    {
                        // analyze other data
                        if (line.IndexOf("SSRDOCS", System.StringComparison.Ordinal) >= 0)
                        {
                            // Only lines with no passenger match are checked for SSRDOCS, and null
                            // results from ParseDocsSsr are dropped.
                            GdsPersonInfo info = GdsSession.ParseDocsSsr(line);
                            if (info != null)
                            {
                                this.PersonInfo.Add(info);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one line is logged, and parsing goes on with the next line.
                    _logger.Error(ex, "AnalyzeResponse (PaxInfos) on '{Line}'", line);
                }
            }

            try
            {
                // Reads segment states from the whole reply. If this throws, the error is logged,
                // SegmentStates keeps its previous value and the method still returns true.
                this.SegmentStates = CrypticReadItineraryFunction.ReadSegmentClassAndStatuses(lines);
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "AnalyzeResponse (SegmentStates)");
            }

            return true;
        }

        public async System.Threading.Tasks.Task<bool> LoadBookingAsync(DataContext context, string sessionToken, string pnr, CancellationToken ct)
        {
            this._pnr = pnr;
            this.FunctionName = "*" + pnr;

            string[] lines = await this.CallTerminalCommandAsync(context, sessionToken, this.FunctionName, ct).ConfigureAwait(false);

            return this.AnalyzeResponse(lines);
        }
    }
}
