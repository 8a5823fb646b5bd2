/*
 * Recognizes the coupon table on a refund ticket screen and answers it. Classification runs as a
 * small state machine held in two flags. The header text opens the coupon block. Each following
 * line that matches the coupon pattern is marked CouponCode. An empty or non-matching line closes
 * the block, and a coupon-shaped line seen after that raises an error. Filling then sets each
 * coupon's value from its status and marks NEXT, or falls back to QUIT when a quit reason exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
    public class Screen10 : ScreenBase
    {
        public Screen10(IEnumerable<MaskField> fields, bool isDryRun)
            : base(fields, isDryRun)
        {
        }

        /// <summary>
        /// The first flag is true while lines inside the coupon block are being read. The second
        /// becomes true once that block has ended.
        /// </summary>
        private bool _isCouponLine = false;
        private bool _afterCouponLines = false;

        /// <summary>
        /// Both patterns are built once per process under the shared RegexLock, using
        /// double-checked locking. The field is volatile so other threads see the finished
        /// instance. The coupon pattern expects a coupon digit, an optional connection character, a
        /// two-character carrier, a flight number, a class, a day with a month abbreviation, joined
        /// origin and destination codes, a fare basis and a status word.
        /// </summary>
        private static volatile Regex _couponLineRegex;
        private static Regex CouponLineRegex
        {
            get
            {
                if (_couponLineRegex != null)
                    return _couponLineRegex;

                lock (RegexLock)
                {
                    if (_couponLineRegex != null)
                        return _couponLineRegex;

                    _couponLineRegex = new Regex(
                        @"(?<cpnno>\d) ((?<conn>\w)| ) (?<carrier>\w\w) +(?<flight>\d+) +(?<bookclass>\w) +(?<date>\d{1,2}(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) +(?<dep>[A-Z]{3})(?<arr>[A-Z]{3}) +(?<fb>[^ ]+) +(?<stat>[A-Z]+)",
                        RegexOptions.Compiled);

                    return _couponLineRegex;
                }
            }
        }

        private static volatile Regex _arnkLineRegex;
        private static Regex ArnkLineRegex
        {
            get
            {
                if (_arnkLineRegex != null)
                    return _arnkLineRegex;

                lock (RegexLock)
                {
                    if (_arnkLineRegex != null)
                        return _arnkLineRegex;

                    _arnkLineRegex = new Regex(
                        @"(?<cpnno>\d) +ARNK +\*",
                        RegexOptions.Compiled);

                    return _arnkLineRegex;
                }
            }
        }

        /// <summary>
        /// Clears both flags so that a new classification pass starts outside the coupon block.
        /// </summary>
        protected override void OnBeforeClassifyFields()
        {
            _isCouponLine = false;
            _afterCouponLines = false;
        }

        /// <summary>
        /// Returns true for the header, for every line handled inside the block, for the line that
        /// closes the block and for MULTIDOCS lines. It returns false only for other fields outside
        /// the block.
        /// </summary>
        protected override bool OnClassifyField(MaskField field)
        {
            if (field.FieldType == ScreenFieldTypeEnum.TextLine)
            {
                if (field.Prefix.IndexOf("FLT  BK DATE  BRDOFF      FB/TKT DES     STAT  CODE", StringComparison.Ordinal) >= 0)
                {
                    _isCouponLine = true;
                    return true;
                }

                // A second coupon table or a stray coupon line after the block closed means the
                // screen layout is not understood, so the whole pass is aborted.
                if (_afterCouponLines && CouponLineRegex.IsMatch(field.Prefix))
                {
                    throw new ApplicationException("Coupon line detected after coupons were processed.\n" + field.Prefix);
                }
            }

            if (field.FieldType == ScreenFieldTypeEnum.EmptyLine && _isCouponLine)
            {
                _isCouponLine = false;
                _afterCouponLines = true;
                return true;
            }
            else if (_isCouponLine)
            {
                // ARNK placeholder rows sit inside the table but carry no coupon to answer. They
                // are accepted without classification.
                if (ArnkLineRegex.IsMatch(field.Prefix))
                    return true;

                Match couponMatch = CouponLineRegex.Match(field.Prefix);
                if (!couponMatch.Success)
                {
                    // The first line that is not a coupon line ends the block. That line is
                    // neither classified nor checked for MULTIDOCS.
                    _isCouponLine = false;
                    _afterCouponLines = true;
                    return true;
                }

                field.ClassifyField(ScreenFieldTypeEnum.CouponCode);
                return true;
            }

            // Trailing whitespace is trimmed first, so the check looks at the last visible text of
            // the prefix.
            if (field.Prefix.Trim().EndsWith("MULTIDOCS"))
            {
                field.ClassifyField(ScreenFieldTypeEnum.Multidocs);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The coupon line is matched again here because classification keeps only the field type
        /// and not the captured groups. Statuses other than OK and USED leave the coupon's value as
        /// it was.
        /// </summary>
        public override Task<bool> FillFieldValuesAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
        {
            if (QuitReason == null)
            {
                MaskField[] couponFields = Fields.Where(x => x.FieldType == ScreenFieldTypeEnum.CouponCode).ToArray();

                foreach (MaskField couponField in couponFields)
                {
                    Match m = CouponLineRegex.Match(couponField.Prefix);
                    if (!m.Success)
                        continue;

                    if (m.Groups["stat"].Value == "OK")
                        couponField.Value = "R";
                    else if (m.Groups["stat"].Value == "USED")
                        couponField.Value = "F";
                }
            }

            MaskField marker;

            // A missing NEXT field turns into a quit reason. Execution then falls through into the
            // quit branch below, within the same call.
            if (QuitReason == null)
            {
                marker = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
                if (marker != null)
                    marker.Value = "X";
                else
                {
                    QuitReason = "Field NEXT was not found on the screen.";
                }
            }
            if (QuitReason != null)
            {
                // NEXT is cleared before QUIT is marked, so at most one of the two carries "X".
                // The result is false only when QUIT is needed but absent.
                marker = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Next);
                marker?.ClearValue();

                marker = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.Quit);
                if (marker != null)
                    marker.Value = "X";
                else
                {
                    QuitReason += "\nField QUIT was not found on the screen.";
                    return Task.FromResult(false);
                }
            }

            return Task.FromResult(true);
        }
    }
}
