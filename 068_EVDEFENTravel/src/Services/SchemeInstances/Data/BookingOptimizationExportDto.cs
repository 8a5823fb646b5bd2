using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Metadata;
using BrivoLio.Metadata.Attributes;
using DisplayAttribute = BrivoLio.Metadata.Attributes.DisplayAttribute;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Export.Data;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    /// <summary>
    /// Represents brief booking optimization info to be exported
    /// </summary>
    public class BookingOptimizationExportDto : BookingOptimizationBriefDto
    {
        /// <summary>
        /// Custom variables of optimization process
        /// </summary>
        public const string ExportCustomVariableListKey = "EXPORT_CUSTOM_VARIANLE_LIST_KEY";

        // private list of service profits of this booking
        private IList<ServiceProfitItem> _serviceProfit;

        // private list of non-service profits of this booking
        private IList<BookingOptimizationCostChange> _nonServiceProfit;

        // private list of tickets tags
        private IList<EntityTagDto> _ticketsTags;

        // private collection of custom variables values settled for processed booking
        private IDictionary<string, string> _variableValues;

        // private return time for this booking
        private DateTime? _returnTime;

        /// <summary>
        /// Initializes a new instance of BookingOptimizationExportDto
        /// </summary>
        public BookingOptimizationExportDto()
            : base()
        {
        }

        /// <summary>
        /// Initializes this instance
        /// </summary>
        /// <param name="booking">GDS booking instance this optimization data is created for</param>
        /// <param name="optimizationData">Booking optimization data instance</param>
        /// <param name="schemeInstances">Scheme instances of this booking optimization process</param>
        /// <param name="context">DataFabric data context</param>
        public override void Initialize(GdsBooking booking, GdsBookingOptimizationData optimizationData, IList<SchemeInstance> schemeInstances, DataContext context)
        {
            // The base call runs first because the steps below read Tickets, BookingId and
            // GdsType, which come from the base class.
            base.Initialize(booking, optimizationData, schemeInstances, context);
            // Only system rebooking facts are kept, ordered by Index; with no booking the list is
            // empty.
            List<GdsRebookingFact> rebookingFacts = booking != null ? GdsBookingOptimizationData.GetRebookingFacts(context, booking.Id).Where(n => n.IsSystem).OrderBy(n => n.Index).ToList() : new List<GdsRebookingFact>();
            // A null result from Find is replaced by an empty list so the profit methods below
            // never get null.
            IList<GdsBookingCostsChangeFact> costChangeFacts = booking != null ? GdsBookingCostsChangeFact.Find(context, booking.Id) ?? new List<GdsBookingCostsChangeFact>() : new List<GdsBookingCostsChangeFact>();
            // Service and non-service profit are both taken from the same cost change facts, and
            // SchemeInstanceService decides which belong to each group.
            _serviceProfit = GetServiceProfit(context, rebookingFacts, costChangeFacts);
            _nonServiceProfit = GetNonServiceProfit(costChangeFacts);
            _ticketsTags = GetTicketTags(context);
            _variableValues = GetVariableValues(context);
            // Stays null when there is no booking or no return time.
            _returnTime = booking?.ReturnUtcTime;
        }

        /// <summary>
        /// Initializes this instance
        /// </summary>
        /// <param name="booking">GDS booking instance this optimization data is created for</param>
        /// <param name="optimizationData">Booking optimization data instance</param>
        /// <param name="schemeInstances">Scheme instances of this booking optimization process</param>
        /// <param name="context">DataFabric data context</param>
        /// <param name="ct">Cancellation token</param>
        public override async Task InitializeAsync(GdsBooking booking, GdsBookingOptimizationData optimizationData, IList<SchemeInstance> schemeInstances, DataContext context, CancellationToken ct)
        {
            // This does the same work as Initialize; only the ticket tag lookup is awaited, so a
            // change to either method should be made in both.
            await base.InitializeAsync(booking, optimizationData, schemeInstances, context, ct).ConfigureAwait(false);
            List<GdsRebookingFact> rebookingFacts = booking != null ? GdsBookingOptimizationData.GetRebookingFacts(context, booking.Id).Where(n => n.IsSystem).OrderBy(n => n.Index).ToList() : new List<GdsRebookingFact>();
            IList<GdsBookingCostsChangeFact> costChangeFacts = booking != null ? GdsBookingCostsChangeFact.Find(context, booking.Id) ?? new List<GdsBookingCostsChangeFact>() : new List<GdsBookingCostsChangeFact>();
            _serviceProfit = GetServiceProfit(context, rebookingFacts, costChangeFacts);
            _nonServiceProfit = GetNonServiceProfit(costChangeFacts);
            _ticketsTags = await GetTicketTagsAsync(context, ct).ConfigureAwait(false);
            _variableValues = GetVariableValues(context);
            _returnTime = booking?.ReturnUtcTime;
        }

        /// <summary>
        /// Gets list of service profits of this booking
        /// </summary>
        [JsonIgnore]
        [Display("Выгода от услуги")]
        [Required, Searchable(false)]
        public IList<ServiceProfitItem> ServiceProfit => _serviceProfit;

        /// <summary>
        /// Gets list of non-service profits of this booking
        /// </summary>
        [JsonIgnore]
        [Display("Выгода от не услуги")]
        [Required, Searchable(false)]
        public IList<BookingOptimizationCostChange> NonServiceProfit => _nonServiceProfit;

        /// <summary>
        /// Gets tickets tags
        /// </summary>
        [JsonIgnore]
        [Display("Теги билетов")]
        [Required, Searchable(false)]
        public IList<EntityTagDto> TicketsTags => _ticketsTags;

        /// <summary>
        /// Gets collection of custom variables values settled for processed booking
        /// </summary>
        [JsonIgnore]
        [Display("Пользовательские переменные")]
        [Required, Searchable(false)]
        public IDictionary<string, string> VariableValues => _variableValues;

        /// <summary>
        /// Gets return time for this booking
        /// </summary>
        [JsonIgnore]
        [Display("Время возврата")]
        [Required, Searchable(false)]
        public DateTime? ReturnTime => _returnTime;

        /// <summary>
        /// Gets or sets sessions count
        /// </summary>
        public int SessionCount { get; set; }

        /// <summary>
        /// Gets service profit
        /// </summary>
        /// <param name="context">DataFabric data context</param>
        /// <param name="rebookingFacts">List of system rebooking facts</param>
        /// <param name="costChangeFacts">List of service cost change facts</param>
        /// <returns>List of service profits of system</returns>
        private IList<ServiceProfitItem> GetServiceProfit(DataContext context, IList<GdsRebookingFact> rebookingFacts, IList<GdsBookingCostsChangeFact> costChangeFacts)
        {
            List<ServiceProfitItem> profits = new List<ServiceProfitItem>();
            IList<RebookingDto> rebookings = SchemeInstanceService.GetRebookingDtoList(context, rebookingFacts, costChangeFacts, GdsType);
            // Each rebooking becomes an item dated by its rebooking time and typed as Rebook.
            profits.AddRange(rebookings.Select(n => new ServiceProfitItem() { Issued = n.Rebooking.Rebooked, Type = BookingCostsChangeTypeEnum.Rebook, Profit = n }));
            IList<BookingOptimizationCostChange> servicePofitCostChanges = SchemeInstanceService.GetServiceProfitCostChanges(costChangeFacts);
            // Rebook changes are skipped here because the rebookings above already cover them;
            // every other service change is listed with the Email type.
            profits.AddRange(servicePofitCostChanges.Where(n => n.ChangeType != BookingCostsChangeTypeEnum.Rebook).Select(n => new ServiceProfitItem() { Issued = n.Changed, Type = BookingCostsChangeTypeEnum.Email, Profit = n }));
            // Both kinds of item are merged into one list sorted by issue time.
            return profits.OrderBy(n => n.Issued).ToList();
        }

        /// <summary>
        /// Gets non-service profit
        /// </summary>
        /// <param name="costChangeFacts">List of service cost change facts</param>
        /// <returns>List of non-service costs of system</returns>
        private static IList<BookingOptimizationCostChange> GetNonServiceProfit(IList<GdsBookingCostsChangeFact> costChangeFacts)
        {
            return SchemeInstanceService.GetNonServiceCostChanges(costChangeFacts);
        }

        /// <summary>
        /// Gets list of ticket tags
        /// </summary>
        /// <param name="context">DataFabric data context</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>list of tickets tags</returns>
        private async Task<IList<EntityTagDto>> GetTicketTagsAsync(DataContext context, CancellationToken ct)
        {
            // collecting tickets tags
            var ticketsTags = new List<EntityTagDto>();
            // The full ticket tag definitions are read once and passed to each EntityTagDto.
            IList<Tag> allTicketTags = DashboardSettings.TicketTags.Tags;
            foreach (var ticket in Tickets)
            {
                // Tags are read per ticket as of the current UTC time, one call per ticket, in
                // ticket order.
                var tags_ = await EntityTagService.GetEntityTagsAsync(context, EntityType.Ticket, ticket.TicketNo, DateTime.UtcNow, ct, false).ConfigureAwait(false);
                // Deleted tags are dropped after conversion, so a ticket whose tags are all
                // deleted adds nothing.
                ticketsTags.AddRange(tags_.Select(n => new EntityTagDto(n, allTicketTags)).Where(n => !n.IsDeleted).ToList());
            }
            return ticketsTags;
        }

        /// <summary>
        /// Gets list of ticket tags
        /// </summary>
        /// <param name="context">DataFabric data context</param>
        /// <returns>list of tickets tags</returns>
        private IList<EntityTagDto> GetTicketTags(DataContext context)
        {
            // collecting tickets tags
            var ticketsTags = new List<EntityTagDto>();
            // Same as GetTicketTagsAsync but with the blocking call; keep the two in step.
            IList<Tag> allTicketTags = DashboardSettings.TicketTags.Tags;
            foreach (var ticket in Tickets)
            {
                var tags_ = EntityTagService.GetEntityTags(context, EntityType.Ticket, ticket.TicketNo, DateTime.UtcNow, false);
                ticketsTags.AddRange(tags_.Select(n => new EntityTagDto(n, allTicketTags)).Where(n => !n.IsDeleted).ToList());
            }
            return ticketsTags;
        }

        /// <summary>
        /// Gets collection of custom variables values settled for processed booking
        /// </summary>
        /// <param name="context">DataFabric data context</param>
        /// <returns>collection of custom variables values settled for processed booking</returns>
        private IDictionary<string, string> GetVariableValues(DataContext context)
        {
            // get custom variables of this optimization process
            IList<IVariable> varaibles = context[ExportCustomVariableListKey] as IList<IVariable>;
            // An empty dictionary is returned, not null, for every early exit.
            Dictionary<string, string> values = new Dictionary<string, string>();
            // No lookup is made when there is no booking id or no custom variable list was put
            // into the context under ExportCustomVariableListKey.
            if (BookingId.IsEmpty() || varaibles == null || varaibles.Count == 0)
            {
                return values;
            }

            // for each custom variable mark its value
            GdsBooking booking = BookingService.Find(BookingId, context);
            // If the booking no longer exists, the result is empty rather than an error.
            if (booking == null)
            {
                return values;
            }

            foreach (IVariable variable in varaibles)
            {
                // A variable that fails is logged and skipped, so one bad source does not stop the
                // others from being collected.
                try
                {
                    // get current value of specified variable
                    string currentValue = variable.Source.ToHumanString(context, booking);
                    if (currentValue.IsNotEmpty())
                    {
                        // Empty values are left out. Add throws on a repeated name; that exception
                        // is caught and logged, and the first value is kept.
                        values.Add(variable.Name, currentValue);
                    }
                }
                catch (Exception ex)
                {
                    Log.ForContext<BookingOptimizationExportDto>()
                        .Error(ex, "Unable to get value of \"{BookingId}\" for \"{CustomVariable}\" custom variable", BookingId, variable.Name);
                }
            }

            return values;
        }
    }
}
