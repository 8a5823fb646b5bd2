/*
 * Decides whether a GDS booking has a remark whose text matches any of the configured texts,
 * either as regular expressions or as plain patterns. The booking, ticket and EMD checks all lead
 * to CheckBookingRemarksAsync, which drops empty remarks, optionally keeps only remarks detected
 * since the last stored run, matches them through CheckRemarks, and then optionally filters by
 * creation date. The date filter uses a UTC interval or a calendar-day comparison in the
 * back-office, PNR-office or home-place time zone. When CheckNewOnly is set, a small Data record
 * with the latest detection time is stored per work item and condition id, and the next run reads
 * it back. OnCheckAsync only validates the configuration before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using WebLogBase.Objects;
using Serilog;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "PnrElements", Order = 1)]
    public class HasRemarkTextCondition : GdsBookingCondition
    {
        /// <summary>
        /// Starts with an empty text list and plain-text matching, so DisplayName and CheckRemarks
        /// work before Text is ever assigned.
        /// </summary>
        public HasRemarkTextCondition()
            : base("PNR_Elements", true)
        {
            TextList = [];
            TextType = ConditionTextTypeEnum.PlainText;
        }

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.HasRemarkText_Text_Name))]
        [Similar]
        public string Text
        {
            // Joins the list with CRLF so that the value read back splits into the same entries in
            // the setter.
            get => TextList == null || TextList.Count == 0 ? null : string.Join("\r\n", TextList);
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                    TextList = [];
                else
                {
                    // Blank lines are dropped, so "A\r\n\r\nB" gives the two entries "A" and "B".
                    string[] s = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);

                    TextList = s.ToList();
                }
            }
        }

        [Display(Name = "Text type")]
        [Similar]
        public ConditionTextTypeEnum TextType { get; set; }

        #region New only

        [Similar]
        public bool CheckNewOnly { get; set; }

        #endregion New only

        #region Date Creation

        [Similar]
        public CheckCreationDateModeEnum CheckCreationDateMode { get; set; }

        [Similar]
        public bool InverseCheckCreationDate { get; set; }

        [Similar]
        public TimeSpan CreationDateInterval { get; set; }

        [Similar]
        public TimeZoneTypeEnum TimeZoneType { get; set; }

        #endregion Date Creation

        /// <summary>
        /// Backing store for Text; every matching and display method reads this list rather than
        /// the joined string.
        /// </summary>
        private List<string> TextList { get; set; }

        public override bool HasProperties => true;

        /// <summary>
        /// Adds configuration errors after the base checks: one error when no text is given, and
        /// one error for each pattern that fails to compile in RegEx mode.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            if (TextList == null || TextList.Count == 0)
            {
                Error.AddError(GlobalStrings.ConditionError_HasRemark_NotSpecified);
                return;
            }

            if (TextType == ConditionTextTypeEnum.RegEx)
            {
                foreach (string s in TextList)
                {
                    // A pattern is only built here to see whether it throws; invalid patterns are
                    // reported one by one rather than stopping at the first.
                    try
                    {
                        // ReSharper disable once ObjectCreationAsStatement
                        new Regex(s);
                    }
                    catch (Exception e)
                    {
                        Log.ForContext<HasRemarkTextCondition>().Debug(e, $"{nameof(HasRemarkTextCondition)}.{nameof(OnCheckAsync)} exception");
                        Error.AddError($"Regular expression '{s}' not valid. \n{e.Message}");
                    }
                }
            }
        }

        public override string DisplayName
        {
            get
            {
                // An empty list falls back to the base title instead of producing "like" with
                // nothing after it.
                if (TextList.Count == 0) return GlobalStrings.ConditionTitle_HasRemark_Base;

                StringBuilder sb = new StringBuilder();

                if (TextList.Count == 1)
                {
                    sb.Append("Reservation has remark");
                }
                else
                {
                    sb.Append("Reservation has at least one remark");
                }

                // For two regular expressions "a" and "b" this yields: Reservation has at least
                // one remark like "a" or "b" regular expressions.
                sb.Append(" like ").Append(string.Join(" or ", TextList.Select(t => "\"" + t + "\"")));

                // ReSharper disable once ConvertIfStatementToSwitchStatement
                if (TextType == ConditionTextTypeEnum.RegEx) sb.Append(TextList.Count == 1 ? " regular expression" : " regular expressions");
                if (CheckNewOnly) sb.Append(" in newly discovered remarks");

                if (CheckCreationDateMode != CheckCreationDateModeEnum.None)
                {
                    sb.Append(" and this remark");

                    switch (CheckCreationDateMode)
                    {
                        case CheckCreationDateModeEnum.Interval:
                            sb.Append(" must have been added");
                            // The inverse flag flips the direction, e.g. "must have been added
                            // more than … ago" instead of "less than".
                            sb.Append(InverseCheckCreationDate ? " more" : " less");
                            sb.Append(" than ").Append(CreationDateInterval.ToHumanString()).Append(" ago");
                            break;

                        case CheckCreationDateModeEnum.Today:
                            sb.Append(" must");
                            if (InverseCheckCreationDate) sb.Append(" not");
                            sb.Append(" be added today");
                            break;

                        case CheckCreationDateModeEnum.Yesterday:
                            sb.Append(" must");
                            if (InverseCheckCreationDate) sb.Append(" not");
                            sb.Append(" be added yesterday");
                            break;

                        default:
                            // Any mode value outside the three handled cases makes the title
                            // itself throw.
                            throw new ArgumentOutOfRangeException();
                    }
                }

                return sb.ToString();
            }
        }

        public override string NameOfBlock => GlobalStrings.ConditionTitle_HasRemark_Base;

        public override string Description => "Allows to check if the PNR contains a remark with the specified text value.";

        /// <summary>
        /// Returns every remark matched by each non-empty text. A remark that matches two texts is
        /// added twice, so the result can contain duplicates; callers only test whether the count
        /// is above zero.
        /// </summary>
        public IList<GdsRemark> CheckRemarks(IList<GdsRemark> remarks)
        {
            List<GdsRemark> found = [];

            foreach (string text in TextList)
            {
                if (string.IsNullOrEmpty(text)) continue;

                Regex regex;

                if (TextType == ConditionTextTypeEnum.RegEx)
                {
                    // Regex patterns are case-insensitive, and Singleline lets "." match line
                    // breaks inside multi-line remark text.
                    regex = new Regex(text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                {
                    string t = text;
                    // Plain text is converted to a pattern by RegexHelper.WildcardToRegexPattern,
                    // with "_" and "%" passed as its extra arguments, and then gets the same
                    // options as a regular expression.
                    regex = new Regex(RegexHelper.WildcardToRegexPattern(t, "_", "%"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }

                GdsRemark[] remFound = remarks.Where(x => regex.IsMatch(x.Text)).ToArray();

                if (remFound.Length != 0)
                    found.AddRange(remFound);
            }

            return found;
        }

        /// <summary>
        /// The booking, ticket and EMD entry points all ignore the ticket, EMD and restrictions and
        /// evaluate only the booking's remarks.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct) => CheckBookingRemarksAsync(context, session, item, book, ct);

        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct) => CheckBookingRemarksAsync(context, session, item, book, ct);

        protected override Task<ConditionResultEx> OnIsAcceptEmdAsync(WorkItem item, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct) => CheckBookingRemarksAsync(context, session, item, book, ct);

        private async Task<ConditionResultEx> CheckBookingRemarksAsync(DataContext context, GdsSession session, WorkItem item, GdsBooking book, CancellationToken ct)
        {
            // Remarks without text are removed up front, so a booking that has only blank remarks
            // is rejected at once.
            GdsRemark[] checkRemarks = (book.AllRemarks ?? []).Where(x => !string.IsNullOrEmpty(x.Text)).ToArray();

            ILogger logger = Log.ForContext<HasRemarkTextCondition>();

            if (checkRemarks.Length == 0)
            {
                logger.Debug("No remarks");
                return False;
            }

            Data data = null;
            if (CheckNewOnly)
            {
                // On a first run nothing is stored, so data stays null and every remark is
                // checked.
                ConditionData conditionData = await ConditionData.GetDataAsync(context, item.GuidId, Id, ct).ConfigureAwait(false);
                data = JsonHelper.JsonToObject<Data>(conditionData?.Data, JsonHelper.CompactSerializerSettings);
                if (data != null)
                {
                    // Remarks with no detection time are always kept; others must be detected
                    // strictly after the stored LastSeen.
                    checkRemarks = checkRemarks.Where(x => !x.Detected.HasValue || x.Detected > data.LastSeen).ToArray();
                }
            }

            // This can only be reached when the new-only filter removed every remark; the state is
            // still saved so the next run moves on.
            if (checkRemarks.Length == 0)
            {
                await SaveDataAsync(context, item, checkRemarks, ct).ConfigureAwait(false);
                logger.Debug("No fresh remarks");
                return False;
            }

            IList<GdsRemark> foundRemarks = CheckRemarks(checkRemarks);
            if (CheckCreationDateMode != CheckCreationDateModeEnum.None)
            {
                // A session is taken from the context only when none was passed, since the date
                // filter may need it to load creation dates.
                session ??= GdsSession.GetSessionFromContext(context, book.GdsType, false);
                foundRemarks = await CheckCreatedDateForRemarksAsync(context, session, book, foundRemarks, ct);
            }

            // History is recorded with the previous run's data before SaveDataAsync stores the new
            // state.
            HistoryItemHasRemarkTextConditionResult.Record(context, this, book.GdsType, foundRemarks, data);
            if (CheckNewOnly)
            {
                // The saved state is built from every remark that passed the new-only filter, not
                // only the matched ones.
                await SaveDataAsync(context, item, checkRemarks, ct).ConfigureAwait(false);
            }

            return TrueFalse(foundRemarks?.Count > 0);
        }

        /// <summary>
        /// Creation dates are loaded through the session only when some remark lacks one and a
        /// session exists. Remarks whose Created is still null are dropped by every branch, because
        /// lifted comparisons with null are false.
        /// </summary>
        public async Task<IList<GdsRemark>> CheckCreatedDateForRemarksAsync(DataContext context, GdsSession session, GdsBooking book, IList<GdsRemark> foundRemarks, CancellationToken ct)
        {
            DateTime utcNow = UnitTestHelpers.UtcNow;
            if (foundRemarks.Any(x => !x.Created.HasValue) && session != null)
            {
                await session.ApplyRemarkCreationDateAsync(context, book, ct).ConfigureAwait(false);
            }

            switch (CheckCreationDateMode)
            {
                case CheckCreationDateModeEnum.Interval:
                    {
                        // With a two-hour interval and now at 12:00 UTC, startDate is 10:00; the
                        // normal mode keeps remarks created from 10:00 to 12:00, and the inverse
                        // mode keeps those before 10:00 or after 12:00.
                        DateTime startDate = utcNow.Subtract(CreationDateInterval);

                        if (InverseCheckCreationDate)
                        {
                            foundRemarks = foundRemarks.Where(x => x.Created < startDate || x.Created > utcNow).ToList();
                        }
                        else
                        {
                            foundRemarks = foundRemarks.Where(x => x.Created >= startDate && x.Created <= utcNow).ToList();
                        }
                    }

                    break;

                case CheckCreationDateModeEnum.Today:
                    {
                        foundRemarks = await FilterRemarksByDateAsync(context, session, book, foundRemarks, utcNow, ct);
                    }

                    break;

                case CheckCreationDateModeEnum.Yesterday:
                    {
                        // Yesterday is taken as exactly 24 hours before now, and its calendar date
                        // is then compared in the chosen time zone.
                        foundRemarks = await FilterRemarksByDateAsync(context, session, book, foundRemarks, utcNow.Subtract(new TimeSpan(24, 0, 0)), ct);
                    }

                    break;

                case CheckCreationDateModeEnum.None:
                    break;
            }

            return foundRemarks;
        }

        /// <summary>
        /// Compares only calendar dates. The reference instant and each Created value are first
        /// converted to the time zone selected by TimeZoneType.
        /// </summary>
        private async Task<IList<GdsRemark>> FilterRemarksByDateAsync(DataContext context, GdsSession session, GdsBooking book, IList<GdsRemark> foundRemarks, DateTime dateToCheck, CancellationToken ct)
        {
            switch (TimeZoneType)
            {
                case TimeZoneTypeEnum.GMT:
                    if (InverseCheckCreationDate)
                    {
                        // Created is converted to universal time before the back-office
                        // conversion, so local and UTC stamps are compared on the same basis.
                        foundRemarks = foundRemarks.Where(x => x.Created.HasValue && dateToCheck.UtcToBackOfficeTime().Date != x.Created?.ToUniversalTime().UtcToBackOfficeTime().Date).ToList();
                    }
                    else
                    {
                        foundRemarks = foundRemarks.Where(x => x.Created.HasValue && dateToCheck.UtcToBackOfficeTime().Date == x.Created?.ToUniversalTime().UtcToBackOfficeTime().Date).ToList();
                    }

                    break;

                case TimeZoneTypeEnum.PnrOffice:
                    List<GdsRemark> tmpRemarks = [];
                    // Offices are resolved one remark at a time, with each lookup awaited in turn.
                    foreach (GdsRemark rem in foundRemarks)
                    {
                        if (await CheckDatesOperationalAsync(context, session, rem.Created, dateToCheck, ct))
                        {
                            tmpRemarks.Add(rem);
                        }
                    }

                    foundRemarks = tmpRemarks;
                    break;

                case TimeZoneTypeEnum.Homeplace:
                    if (InverseCheckCreationDate)
                    {
                        foundRemarks = foundRemarks.Where(x => x.Created.HasValue && CheckDatesPnrHome(context, book, dateToCheck, x)).ToList();
                    }
                    else
                    {
                        foundRemarks = foundRemarks.Where(x => x.Created.HasValue && GetHomePlaceLocalTime(context, book, dateToCheck) == GetHomePlaceLocalTime(context, book, x.Created.Value)).ToList();
                    }

                    break;
            }

            return foundRemarks;
        }

        private bool CheckDatesPnrHome(DataContext context, GdsBooking book, DateTime dateToCheck, GdsRemark x)
        {
            if (InverseCheckCreationDate)
                return GetHomePlaceLocalTime(context, book, dateToCheck) != GetHomePlaceLocalTime(context, book, x.Created.Value);
            else
                return GetHomePlaceLocalTime(context, book, dateToCheck) != GetHomePlaceLocalTime(context, book, x.Created.Value);
        }

        /// <summary>
        /// Without a session no office can be resolved, so every remark fails this check in
        /// PnrOffice mode. A missing Created is converted as DateTime.MinValue.
        /// </summary>
        private async Task<bool> CheckDatesOperationalAsync(DataContext context, GdsSession session, DateTime? created, DateTime dateToCheck, CancellationToken ct)
        {
            if (session == null)
                return false;

            var localCreated = await session.GetCurrentOffice(context).ToLocalTimeAsync(context, created ?? DateTime.MinValue, ct);
            var localDateToCheck = await session.GetCurrentOffice(context).ToLocalTimeAsync(context, dateToCheck, ct);

            // If both conversions return null, the null dates count as equal.
            if (InverseCheckCreationDate)
                return localCreated?.Date != localDateToCheck?.Date;
            else
                return localCreated?.Date == localDateToCheck?.Date;
        }

        /// <summary>
        /// Returns only the date part in the booking's home-place zone, so callers compare whole
        /// days.
        /// </summary>
        private static DateTime GetHomePlaceLocalTime(DataContext context, GdsBooking book, DateTime dateToCheck)
        {
            return book.GetHomePlace(context).UtcToLocalTime(context, dateToCheck).Date;
        }

        /// <summary>
        /// LastSeen is the latest Detected among the remarks, e.g. 09:00 and 10:30 give 10:30; if
        /// none has a detection time, the current UTC time is used. The scheme version is only
        /// filled when the work item is a SchemeInstance.
        /// </summary>
        private async Task SaveDataAsync(DataContext context, WorkItem item, GdsRemark[] checkRemarks, CancellationToken ct)
        {
            SchemeInstance si = item as SchemeInstance;
            Data data = new()
            {
                LastSeen = !checkRemarks.Any(x => x.Detected.HasValue) ? DateTime.UtcNow : checkRemarks.Where(x => x.Detected.HasValue).Max(x => x.Detected.Value),
                SchemeVersion = si == null ? null : (await si.GetSchemeAsync(context, ct).ConfigureAwait(false))?.VersionNumber
            };
            await new ConditionData(item.GuidId, Id, JsonHelper.ObjectToJson(data, JsonHelper.CompactSerializerSettings)).SaveAsync(context, false, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Stored as compact JSON under the work item's GuidId and this condition's Id, and read
        /// back by CheckBookingRemarksAsync on the next run.
        /// </summary>
        public class Data
        {
            public DateTime LastSeen { get; set; }
            public int? SchemeVersion { get; set; }
        }
    }
}
