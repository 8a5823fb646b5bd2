using Serilog;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Agent
{
    /// <summary>
    /// Represents a booked GDS (Global Distribution System) work item, encapsulating PNR, GDS provider, and queue-related metadata.
    /// </summary>
    [DbBackendTable("AgentWorkItem")]
    public class AgentWorkItem : WorkItem
    {
        private readonly ILogger _logger = Log.ForContext<AgentWorkItem>();
        
        /// <summary>
        /// Initializes a new work item for processing a Global Distribution System (GDS) booking identified by the Passenger Name Record (PNR).
        /// </summary>
        /// <param name="pnr">The Passenger Name Record of the booking.</param>
        /// <param name="gds">The Global Distribution System provider associated with the booking.</param>
        /// <param name="parentId">The identifier of the parent work item. If null, an empty string is used.</param>
        public AgentWorkItem(string pnr, GdsEnum gds, string parentId = null) : base(parentId ?? "", typeof(GdsBooking),$"{pnr}/%@{gds}", TimeSpan.Zero)
        {
            // A fresh GUID is assigned only here; the edit-mode constructor leaves GuidId for the
            // base class or later loading to set.
            GuidId = Guid.NewGuid();
        }

        public AgentWorkItem(bool inEditMode) : base(inEditMode)
        {
        }

        /// <summary>
        /// The web admin's agent console (092) and the chat keep a history session by its GUID.
        /// </summary>
        public static implicit operator string(AgentWorkItem item) => item?.GuidId.ToString();

        public override List<BackendParameter>? GetSelectParameters(string tableName)
        {
            // Rows are selected by the GUID alone, so every table this item maps to is keyed on
            // the same Id column.
            return [new BackendParameter("Id", GuidId)
            ];
        }

        /// <summary>
        /// Gets or sets the identifier of this work item as the string form of its GUID.
        /// </summary>
        public override string Id
        {
            get => GuidId.ToString();
            // Guid.Parse throws on any value that is not a GUID string, so Id can only round-trip
            // strings that the getter produced.
            protected set => GuidId = Guid.Parse(value);
        }
        
        /// <summary>
        /// Gets the Passenger Name Record (PNR) associated with this work item's main item.
        /// </summary>
        public string Pnr
        {
            get
            {
                // The PNR is decoded from MainItemId on every read rather than stored, so it
                // always matches the id built in the constructor as "pnr/%@gds".
                GdsBooking.DecodeId(MainItemId, out var pnr, out _, out _, out _);
                // An id that yields no PNR gives an empty string, never null.
                return pnr ?? "";
            }
        }

        /// <summary>
        /// Gets the GDS provider associated with the work item.
        /// </summary>
        public GdsEnum Gds
        {
            get
            {
                // Decoded on each read like Pnr; RequiredLicenseType and enqueueing depend on this
                // value.
                GdsBooking.DecodeId(MainItemId, out _, out _, out var gds, out _);
                return gds;
            }
        }

        [DbBackendColumn("WorkSessionId", Order = 30)]
        public Guid? WorkSessionId { get; set; }

        /// <summary>
        /// Gets the type of this work item, used for polymorphic processing and scheduling.
        /// </summary>
        public override Type ItemType => typeof(AgentWorkItem);

        /// <summary>
        /// Prevents this work item from executing because it cannot be launched in automatic mode.
        /// </summary>
        protected override void OnRun(DataContext context, WaitHandle stopHandle)
        {
            // Work of this kind is done by an agent by hand, so any attempt to run it unattended
            // fails at once.
            throw new NotSupportedException("AgentWorkItem cannot be launched in automatic mode");
        }

        /// <summary>
        /// Throws a NotSupportedException to indicate that this work item cannot be executed asynchronously in automatic (unattended) mode.
        /// </summary>
        protected override Task OnRunAsync(DataContext context, CancellationToken ct)
        {
            throw new NotSupportedException("AgentWorkItem cannot be launched in automatic mode");
        }

        /// <summary>
        /// Determines the license type required for this work item based on the GDS provider associated with the booking.
        /// </summary>
        /// <returns>The <see cref="LicenseTypeEnum"/> value required to process this booking, derived from the booking's GDS provider.</returns>
        public override LicenseTypeEnum RequiredLicenseType(DataContext context)
        {
            return Gds.ToLicenseType();
        }

        /// <summary>
        /// Writes no pre-run trace.
        /// </summary>
        protected override async Task WritePreRunTraceAsync(DataContext context)
        {
        }

        /// <summary>
        /// Writes no run trace.
        /// </summary>
        protected override async Task WriteRunTraceAsync(DataContext context)
        {
        }

        /// <summary>
        /// Writes no stop trace.
        /// </summary>
        protected override async Task WriteStopTraceAsync(DataContext context, bool successfulStop)
        {
        }

        /// <summary>
        /// Creates no fatal stop email for this work item.
        /// </summary>
        /// <returns>Always `null`.</returns>
        protected override Email? WriteFatalStopEmail(DataContext context, string source, string mainMessage, string? errorMessage, string? stackTrace,
            string? preformattedComments, bool sendToSystemWideRecipientsOnly)
        {
            return null;
        }

        /// <summary>
        /// Creates no fatal stop email for this work item.
        /// </summary>
        /// <returns>Always null.</returns>
        protected override Email? WriteFatalStopEmail(DataContext context, string source, string problem, HistoryEvent? fatalHistoryEvent,
            string? stackTrace, bool sendToSystemWideRecipientsOnly)
        {
            return null;
        }

        protected override bool OnIsPossibleSetMarker(DataContext context, string marker, out string? reason)
        {
            // The reason is always filled, so callers can show why no marker can be set.
            reason = "Markers are not supported";
            return false;
        }

        protected override Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct)
        {
            // Same answer as the synchronous check, wrapped in a completed task.
            return Task.FromResult(PossibilityAnswer.Impossible("Markers are not supported", true));
        }

        /// <summary>
        /// Requests a CORE job be queued for the agent work item when a CORE client is available.
        /// </summary>
        /// <param name="context">Data context providing the CORE client used when creating the job.</param>
        /// <remarks>
        /// If no CORE client is present the call returns without creating a job. The created job type is AgentBooked,
        /// is associated with this item's Id and QueuePriority, and uses a timeout of 30 minutes.
        /// </remarks>
        protected override async Task OnEnqueueToProcessingQueueAsync(DataContext context)
        {
            // Without a CORE client there is no central queue, so the item is left unqueued
            // without error.
            if (context.CoreClient == null) return;

            try
            {
                await using var jobQueue = context.CoreClient.CreateJobQueue();
                // QueuePriority must be set before enqueueing; the null-forgiving access throws if
                // it is not. A missing NextRun means the job is due now, in UTC.
                await jobQueue.AddJobAsync(JobTypeEnum.AgentBooked, GuidId.ToString(), QueuePriority!.Value,
                    NextRun ?? DateTime.UtcNow, TimeSpan.FromMinutes(30), RequiredLicenseType(context));
                    
                // The change event is sent only after the job was accepted, so listeners never see
                // a state for a job that failed to queue.
                ObjectChangeEvent.Send(GetType(), Id, State);
            }
            catch (JobAlreadyInQueueException ex)
            {
                // A job already queued or being processed for this Id is an expected duplicate, so
                // it is logged as a warning and not rethrown.
                _logger.Warning(ex, nameof(OnEnqueueToProcessingQueueAsync));
            }
            catch (AlreadyProcessingJobException ex)
            {
                _logger.Warning(ex, nameof(OnEnqueueToProcessingQueueAsync));
            }
            catch (Exception ex)
            {
                // Any other failure is logged and swallowed, so callers never see enqueue errors
                // and the item stays unqueued.
                _logger.Error(ex, nameof(OnEnqueueToProcessingQueueAsync));
            }
        }

        /// <summary>
        /// An agent item is worked by hand and has no client or agent of its own to mail, so these
        /// give null, as for an item without a task.
        /// </summary>
        public override Task<string> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail, CancellationToken ct) => Task.FromResult<string>(null);

        public override Task<string> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct) => Task.FromResult<string>(null);

        public override Task<string> GetAgentCommonIdAsync(DataContext context, CancellationToken ct) => Task.FromResult<string>(null);

        public override Task<string> GetClientCultureIdAsync(DataContext context, CancellationToken ct) => Task.FromResult<string>(null);

        public override void StartHistorySession(DataContext context)
        {
            EVDEFEN.Processor.History.HistorySession.CreateHistorySession(context, this, GetType(), GetType().Name, GetType().Name, context.LastGdsSessionDescriptor, true);
        }
    }
}
