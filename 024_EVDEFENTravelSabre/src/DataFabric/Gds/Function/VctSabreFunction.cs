/*
 * Asks Sabre, through the VCT command, whether the validating carrier holds for a set of flight
 * segments. CheckAsync sorts and de-duplicates the segment numbers and stores them in a field.
 * CallServiceAsync, run by the base CallAsync, turns them into command text with BuildVctCommand.
 * The reply is then sorted into fail, ok or unrecognized by the configured substring lists.
 * GetErrorText uses the same lists, so recognized replies are not reported as errors.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class VctSabreFunction : SabreCommandFunction
    {
        /// <summary>
        /// Set by CheckAsync before calling the base, and read back by CallServiceAsync. The
        /// command always reflects the most recent CheckAsync.
        /// </summary>
        private int[] _segmentNumbers;

        public VctSabreFunction(SabreSession session)
            : base("VCT", default(GdsFunctionTypeEnum), session, GdsBookingPartEnum.All)
        {
        }

        protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
        {
            LastSabreCommand = BuildVctCommand(_segmentNumbers);
            return SabreCallAsync(context, LastSabreCommand);
        }

        /// <summary>
        /// A null array, or one with a single entry, yields just "VCT*". Otherwise each group from
        /// GroupedIndexes.Group is written as "from-to" for a range or "a/b" for a pair joined by a
        /// slash, separated by commas. For example, groups 1, 3–5 and 7 give "VCT*1/3,3-5,5/7".
        /// </summary>
        public static string BuildVctCommand(int[] segmentNumbers)
        {
            // the first command would be "VCT*"
            StringBuilder commandBuilder = new StringBuilder("VCT*");

            if (segmentNumbers?.Length > 1)
            {
                GroupedIndexes[] groups = GroupedIndexes.Group(segmentNumbers);
                bool isFirstOutput = true;

                for (int groupIndex = 0; groupIndex < groups.Length; groupIndex++)
                {
                    GroupedIndexes group = groups[groupIndex];

                    // A single segment followed by another group is linked to that group's first
                    // number. A single segment at the end, right after a range, is linked back to
                    // the range's last number. A final single that follows another single writes
                    // nothing, because the pair before it already names it.
                    if (!group.IsRange)
                    {
                        if (groupIndex + 1 < groups.Length)
                        {
                            // there are other segments after the first
                            if (!isFirstOutput)
                                commandBuilder.Append(',');
                            else
                                isFirstOutput = false;

                            commandBuilder.AppendFormat("{0}/{1}", group.FromIndex, (groups[groupIndex + 1]).FromIndex);
                            continue;
                        }
                        else if (groupIndex > 0 && groups[groupIndex - 1].IsRange)
                        {
                            // the last segment but there were previous groups
                            if (!isFirstOutput)
                                commandBuilder.Append(',');
                            else
                                isFirstOutput = false;

                            commandBuilder.AppendFormat("{0}/{1}", groups[groupIndex - 1].ToIndex, group.FromIndex);
                            continue;
                        }
                    }

                    if (group.IsRange)
                    {
                        if (!isFirstOutput)
                            commandBuilder.Append(',');
                        else
                            isFirstOutput = false;

                        commandBuilder.AppendFormat("{0}-{1}", group.FromIndex, group.ToIndex);
                    }
                }
            }

            return commandBuilder.ToString();
        }

        protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
        {
            string replyValue = reply?.Response;
            if (replyValue == null)
                return "unknown error";

            // A reply containing any configured ok or fail text, compared case-insensitively,
            // returns null so it is not reported as an error. Any other reply is returned whole as
            // the error text.
            if (SabreSettings.ResponsesVctOk.Any(s => replyValue.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                || SabreSettings.ResponsesVctFail.Any(s => replyValue.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
            {
                // this is not an error
                return null;
            }
            else
                return replyValue;
        }

        /// <summary>
        /// Checks the validating carrier for the given flight segments.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="segments">Flight segments to check.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>True or false when the response is recognized, null otherwise; together with the Sabre response.</returns>
        public async Task<(bool? validate, string sabreResponse)> CheckAsync(DataContext context,
            GdsFlightSegment[] segments, CancellationToken ct)
        {
            // Numbers are sorted before Distinct, so the command builder gets an ascending list
            // with no repeats. A null segment array leaves the field null.
            _segmentNumbers = segments?.Select(x => x.SegmentNumber).OrderBy(x => x).Distinct().ToArray();

            SabreCommandLLSRS answer =  await base.CallAsync(context, ct).ConfigureAwait(false);

            var validationResult = answer?.Response;
            if (validationResult == null)
                return (false, "No response or unknown response from Sabre.");

            // The fail texts are checked first, so a reply that contains both a fail text and an
            // ok text counts as false. A reply with neither returns null along with the raw text.
            if(SabreSettings.ResponsesVctFail.Any(s => validationResult.Contains(s, StringComparison.OrdinalIgnoreCase)))
                return (false, validationResult);

            if (SabreSettings.ResponsesVctOk.Any(s => validationResult.Contains(s, StringComparison.OrdinalIgnoreCase)))
                return (true, validationResult);

            return (null, validationResult);
        }
    }
}
