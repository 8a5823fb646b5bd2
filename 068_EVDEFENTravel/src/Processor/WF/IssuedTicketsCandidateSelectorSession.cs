/*
 * Walks the GdsDocSaleInfo ticket records that match an IssuedTicketsCandidateSelector's filters,
 * handing out one main-item full id at a time. OpenAsync must run first: it turns the selector
 * settings into backend query conditions and loads the matching ids into a linked list. The
 * first-item call puts a cursor at the head of that list. Each next-item call receives the
 * instance made for the item just returned. If that instance matches, the id is dropped from the
 * list and the scheme id is written into the record's SchemeProcessedMarks, which the query
 * excludes on later opens. Ids become full ids of the scheme's main item type, directly for
 * tickets and EMDs or through the booking for any other type.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF
{
    public class IssuedTicketsCandidateSelectorSession : CandidateSelectorSession
    {
        #region Fields

        /// <summary>
        /// Ids still in play; an id is removed once a scheme instance confirms it. Null until
        /// OpenAsync runs.
        /// </summary>
        LinkedList<string> _salesTicketInfoIds;
        /// <summary>
        /// Node whose id will be returned next; null once the cursor has moved past the last node.
        /// </summary>
        LinkedListNode<string> _currentSalesTicketInfoIdsNode;
        /// <summary>
        /// Scheme's main item type, which picks how GetFullIdFormSchemeType builds the full id.
        /// </summary>
        Type _mainItemType;

        #endregion

        /// <summary>
        /// The session is not usable until OpenAsync has filled the id list.
        /// </summary>
        public IssuedTicketsCandidateSelectorSession(IssuedTicketsCandidateSelector selector) : base(selector)
        {
        }

        #region Methods

        public async Task OpenAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            var sel = this.Selector as IssuedTicketsCandidateSelector;

            if (sel == null)
                throw new Exception("IssuedTicketsCandidateSelectorSession.Selector is not of expected IssuedTicketsCandidateSelector type");

            // Gds is set by IssuedTicketsCandidateSelector.OnOpenSessionAsync from the scheme type
            // before it calls OpenAsync; Unknown means no GDS could be derived.
            if (sel.Gds == GdsEnum.Unknown)
                throw new Exception("IssuedTicketsCandidateSelector.Gds property is not initialized");

            if (scheme == null)
                throw new ArgumentNullException("scheme", "Scheme parameter can not be null");

            // Read before the search so the id conversion is fixed for the whole session.
            _mainItemType = scheme.SchemeType.MainItemType;
            var backendParameters = BuildBackendParameters(sel, scheme.SchemeGuid);

            // The search runs in a separate DataContext built on the caller's one, and that
            // context is disposed once the ids are read.
            await using (var tempContext = new DataContext(context, false))
            {
                var salesIds = await ObjectFabric.SearchIdsAsync(
                    typeof(GdsDocSaleInfo),
                    backendParameters,
                    tempContext,
                    false,
                    ct);

                // A linked list lets a confirmed node be removed in constant time while the cursor
                // keeps pointing at the following node.
                _salesTicketInfoIds = new LinkedList<string>(salesIds);
            }
        }

        protected override Task<string> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
        {
            // Each call resets the cursor, so the walk restarts from the head; with no matches
            // First is null and the result is null.
            _currentSalesTicketInfoIdsNode = _salesTicketInfoIds.First;
            return GetNextListItemAsync(context);
        }

        /// <summary>
        /// Получаем очередной билет
        /// </summary>
        protected async override Task<string> OnGetNextMainItemFullIdAsync(
            DataContext context,
            SchemeInstance instance,
            CancellationToken ct)
        {
            // Only the last '|'-separated part of MainItemId is compared; for example "X|Y|42"
            // gives "42".
            var workItemId = instance?.MainItemId.Split('|').LastOrDefault();
            if (workItemId != null)
            {
                // The item returned last sits just before the cursor, or is the list's last node
                // once the cursor has run off the end.
                var previousNode = _currentSalesTicketInfoIdsNode != null ?
                    _currentSalesTicketInfoIdsNode.Previous :
                    _salesTicketInfoIds.Last;

                // The id is removed and marked only when it equals the item handed out last; any
                // other id is left alone.
                if (previousNode?.Value == workItemId)
                {
                    // Ранее возвращённый билет/EMD/продажа удаляется из списка ещё не возвращённых,
                    // чтобы не выдать его повторно.
                    _salesTicketInfoIds.Remove(previousNode);

                    // Runs after the removal, so the id is not returned again in this session even
                    // if saving the mark throws.
                    await MarkProcessedInDbAsync(context, previousNode.Value, instance.SchemeId, ct).ConfigureAwait(false);
                }
                else
                {
                    // On a mismatch nothing is removed or marked, and the walk simply continues.
                    Log.ForContext<UnusedTicketsCandidateSelectorSession>().Debug("SchemeInstance MainItemId={MainItemId} is not of previously returned ticket sales info", instance.MainItemId);
                }
            }

            // The next item is taken from the cursor whether or not the previous id matched.
            return await GetNextListItemAsync(context).ConfigureAwait(false);
        }

        /// <summary>
        /// Loads the record for update, appends the scheme id as a new line to SchemeProcessedMarks
        /// and saves it, for example "g1\n" becoming "g1\ng2\n".
        /// </summary>
        private async Task MarkProcessedInDbAsync(
            DataContext context,
            string objectId,
            Guid schemeId,
            CancellationToken ct)
        {
            var dbObject = await ObjectFabric.GetObjectAsync<GdsDocSaleInfo>(objectId, context, true, ct).ConfigureAwait(false);

            try
            {
                // A StringBuilder built from a null string starts empty, so a record with no marks
                // yet gets just the one line.
                var builder = new StringBuilder(dbObject.SchemeProcessedMarks);
                builder.AppendLine(schemeId.ToString());
                dbObject.SchemeProcessedMarks = builder.ToString();
                await dbObject.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            finally
            {
                // Detaches the loaded record from the context even when the save throws.
                context.Remove(dbObject);
            }
        }

        /// <summary>
        /// Returns the full id at the cursor and advances the cursor, or null when the cursor is
        /// already past the end.
        /// </summary>
        private async Task<string> GetNextListItemAsync(DataContext context)
        {
            if (_salesTicketInfoIds == null)
                throw new InvalidOperationException("Unused tickets candidate selector session is not initialized (maybe Open/OpenAsync method was not called)");

            string fullId = null;
            if (_currentSalesTicketInfoIdsNode != null)
            {
                var salesId = _currentSalesTicketInfoIdsNode.Value;
                // The cursor moves before the lookup awaits, so it points at the next node even if
                // the conversion throws.
                _currentSalesTicketInfoIdsNode = _currentSalesTicketInfoIdsNode.Next;
                fullId = await GetFullIdFormSchemeType(context, salesId).ConfigureAwait(false);
            }

            return fullId;
        }

        private async Task<string> GetFullIdFormSchemeType(DataContext context, string salesId)
        {
            // Для билетов и EMD ничего не высчитываем, так как id-шники билетов совпадают с id-шниками продаж
            if (_mainItemType == typeof(GdsTicket) || _mainItemType == typeof(GdsEmd))
                return ObjectFabric.MakeFullId(_mainItemType, salesId);

            // For any other main item type, the sales record's Pnr and Gds are encoded into a
            // GdsBooking id; a missing record ends the walk with ObjectNotFoundException.
            var salesInfo = await ObjectFabric.GetObjectAsync<GdsDocSaleInfo>(salesId, context).ConfigureAwait(false);

            if (salesInfo == null)
                throw new Minio.Exceptions.ObjectNotFoundException("GdsDocSalesInfo", $"Not found sales info with Id = {salesId}");

            // NOTE otherwise convert sales into booking id
            return ObjectFabric.MakeFullId(typeof(GdsBooking), GdsBooking.EncodeId(salesInfo.Pnr, null, salesInfo.Gds));
        }

        /// <summary>
        /// Конвертируем параметры в condition
        /// </summary>
        /// <param name="sel"></param>
        /// <param name="schemeGuid"></param>
        /// <returns></returns>
        private static List<BackendParameter> BuildBackendParameters(IssuedTicketsCandidateSelector sel, Guid schemeGuid)
        {
            // Each condition below is a separate entry in the list passed to
            // ObjectFabric.SearchIdsAsync.
            var backendParameters = new List<BackendParameter>();

            //
            // Аналитика может быть только по конкретной ГРС, параллелить этот процесс по ГРС нельзя
            //
            backendParameters.Add(new BackendParameter("gds", sel.Gds, BackendParameterCompareEnum.EQ));
            // Only ticket sales records are searched.
            backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.DocType), GdsDocType.Ticket, BackendParameterCompareEnum.EQ));

            // Коды перевозчиков
            AddCsvParameter(backendParameters, "CarrierCode", sel.CarrierCodes);

            // Пункты оформления
            AddCsvParameter(backendParameters, nameof(GdsDocSaleInfo.OfficeId), sel.TicketingOffices);
            // Билеты были выписаны {сегодня,вчера,последние 7 дней,последние 30 дней,последние 90 дней, в текущем месяце, на текущей неделе, в прошлом месяце, на прошлой неделе}
            if (sel.TicketingPeriod != TicketingPeriodEnum.All)
            {
                // For All no issue-date bound is added.
                AddPeriodParameters(backendParameters, sel.TicketingPeriod);
            }

            // No load-date condition is added when DaysAfterLoadDate is null.
            AddWithinNDaysParameter(backendParameters, nameof(GdsDocSaleInfo.Loaded), sel.DaysAfterLoadDate);

            // Records this scheme already handled carry its id in their marks; new records have none.
            backendParameters.Add(new BackendParameter(
                nameof(GdsDocSaleInfo.SchemeProcessedMarks),
                "%" + schemeGuid.ToString() + "%",
                BackendParameterCompareEnum.NotLikeOrNull));


            return backendParameters;
        }

        /// <summary>
        /// Bounds are taken from today's UTC date and converted with UtcToBackOfficeTime. If today
        /// is the 10th, Last7 gives Issued ≥ the 4th at 00:00, which is seven calendar days
        /// including today, and Last30 and Last90 subtract 29 and 89 days in the same way.
        /// Yesterday and LastMonth also add an upper bound at the start of today or of the current
        /// month, and LastWeek adds one seven days after the start of the week containing the date
        /// seven days ago. Each upper bound uses LowerOrEqual, so a record at exactly that instant
        /// is included. Any period without a case adds no bound.
        /// </summary>
        private static void AddPeriodParameters(List<BackendParameter> backendParameters, TicketingPeriodEnum period)
        {
            switch (period)
            {
                case TicketingPeriodEnum.Today:
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTime.UtcNow.Date.UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));
                    break;
                case TicketingPeriodEnum.Yesterday:
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTime.UtcNow.Date.AddDays(-1).UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTime.UtcNow.Date.UtcToBackOfficeTime(), BackendParameterCompareEnum.LowerOrEqual));

                    break;
                case TicketingPeriodEnum.Last7:
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTime.UtcNow.Date.AddDays(-6).UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));

                    break;
                case TicketingPeriodEnum.Last30:
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTime.UtcNow.Date.AddDays(-29).UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));
                    break;
                case TicketingPeriodEnum.Last90:
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTime.UtcNow.Date.AddDays(-89).UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));
                    break;
                case TicketingPeriodEnum.ThisMonth:
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1).UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));

                    break;
                case TicketingPeriodEnum.ThisWeek:
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTimeHelper.StartOfWeek(DateTime.UtcNow, GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek).UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));
                    break;
                case TicketingPeriodEnum.LastMonth:
                    // On the 1st of January, AddMonths(-1) moves the lower bound back to the 1st
                    // of December of the previous year.
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1).AddMonths(-1).UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, 1).UtcToBackOfficeTime(), BackendParameterCompareEnum.LowerOrEqual));
                    break;
                case TicketingPeriodEnum.LastWeek:
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTimeHelper.StartOfWeek(DateTime.UtcNow.AddDays(-7), GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek).UtcToBackOfficeTime(), BackendParameterCompareEnum.GE));
                    backendParameters.Add(new BackendParameter(nameof(GdsDocSaleInfo.Issued), DateTimeHelper.StartOfWeek(DateTime.UtcNow.AddDays(-7), GlobalSettings.BackofficeCulture.DateTimeFormat.FirstDayOfWeek).AddDays(7).UtcToBackOfficeTime(), BackendParameterCompareEnum.LowerOrEqual));
                    break;
            }
        }

        /// <summary>
        /// Splits the text on StringExtender.OneLineSplitters and drops empty entries. Each value
        /// is upper-cased and matched with EQ, and all of them go into one CombineOR group, so the
        /// values su and aa give field = "SU" OR field = "AA". Null, blank or separator-only input
        /// adds nothing.
        /// </summary>
        private static void AddCsvParameter(List<BackendParameter> backendParameters, string fieldName, string csv)
        {
            if (!string.IsNullOrWhiteSpace(csv))
            {
                var values = csv.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                if (values.Length > 0)
                {
                    var innerParameters = new List<BackendParameter>();
                    foreach (var value in values)
                    {
                        innerParameters.Add(new BackendParameter(fieldName, value.ToUpper(), BackendParameterCompareEnum.EQ));
                    }

                    backendParameters.Add(new BackendParameter(null, innerParameters, BackendParameterCompareEnum.CombineOR));
                }
            }
        }

        /// <summary>
        /// Adds field &gt; UtcNow minus nDays, keeping the current time of day; for example nDays =
        /// 3 keeps records loaded in the last 72 hours, and 0 keeps only those after the present
        /// moment.
        /// </summary>
        private static void AddWithinNDaysParameter(List<BackendParameter> backendParameters, string fieldName, int? nDays)
        {
            if (nDays != null)
            {
                backendParameters.Add(
                    new BackendParameter(
                        fieldName,
                        DateTime.UtcNow.AddDays(-nDays.Value),
                        BackendParameterCompareEnum.Greater));
            }
        }

        #endregion
    }
}
