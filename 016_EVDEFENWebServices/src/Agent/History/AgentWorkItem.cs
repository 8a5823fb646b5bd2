/*
 * Holds a booking work item, keyed by a PNR and a GDS, in the AgentWorkItem backend table. The
 * item can be queued for processing but not run automatically. The first constructor creates a new
 * item with a fresh GuidId. The editMode constructor leaves construction to the base. Id, the
 * select parameters and the queued job all derive from GuidId, so the row, the queue entry and
 * change events share one key. Run hooks throw, trace hooks do nothing, and fatal-stop mails and
 * contact lookups give null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Common;
using Serilog;
using MivoNix.Common.Exceptions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings;

namespace EVDEFEN.Web.Services.Agent.History
{
    [DbBackendTable("AgentWorkItem")]
    public class AgentWorkItem : WorkItem
    {
	    private readonly ILogger _logger = Log.ForContext<AgentWorkItem>();

        [DbBackendColumn("Pnr", IsNullable = false, Order = 10)]
        [DataMember]
        public string Pnr { get; set; } = "";

        /// <summary>
        /// A missing parentId becomes an empty string before it reaches the base. The base also
        /// receives the GdsBooking type, a pattern string and a zero TimeSpan. GuidId is set here,
        /// so every item built this way gets a new key.
        /// </summary>
        public AgentWorkItem(string pnr, GdsEnum gds, string parentId = null) : base(parentId ?? "", typeof(GdsBooking), "{pnr}/%@{gds}", TimeSpan.Zero)
        {
            base.GuidId = Guid.NewGuid();
            Pnr = pnr;
            Gds = gds;
        }

        public AgentWorkItem(bool editMode) : base(editMode)
        {
        }

        /// <inheritdoc />
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return [
                new BackendParameter("Id", GuidId, BackendParameterCompareEnum.EQ)
            ];
        }

        /// <summary>
        /// Id is GuidId in string form. Setting it parses the text, so a value that is not a GUID
        /// throws FormatException.
        /// </summary>
        public override string Id { get => GuidId.ToString(); protected set => GuidId = Guid.Parse(value); }
        [DbBackendColumn("Gds", IsNullable = false, ConvertTo = typeof(string), MaxLength = 15, Order = 20)]
        [DataMember]
        public GdsEnum Gds { get; private set; }

        public override Type ItemType { get => typeof(AgentWorkItem); }

        protected override void OnRun(DataContext context, WaitHandle stopHandle) => throw new NotSupportedException("AgentWorkItem cannot be launched in automatic mode");

        protected override Task OnRunAsync(DataContext context, CancellationToken ct) => throw new NotSupportedException("AgentWorkItem cannot be launched in automatic mode");

        /// <summary>
        /// The license follows the item's GDS, and the same value is sent with the queued job.
        /// </summary>
        public override LicenseTypeEnum RequiredLicenseType(DataContext context)
        {
            return Gds.ToLicenseType();
        }

        protected override async Task WritePreRunTraceAsync(DataContext context)
        {
        }

        protected override async Task WriteRunTraceAsync(DataContext context)
        {
        }

        protected override async Task WriteStopTraceAsync(DataContext context, bool successfulStop)
        {
        }

        protected override Email WriteFatalStopEmail(DataContext context, string source, string mainMessage, string errorMessage,
            string stackTrace, string preformattedComments, bool sendToSystemWideRecipientsOnly)
                => null;

        protected override Email WriteFatalStopEmail(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent, string stackTrace,
            bool sendToSystemWideRecipientsOnly)
                => null;

        /// <summary>
        /// Every marker is refused for the same reason. The sync form reports it through the out
        /// parameter and the async form through an Impossible answer.
        /// </summary>
        protected override bool OnIsPossibleSetMarker(DataContext context, string marker, out string reason)
        {
            reason = "Markers are not supported";
            return false;
        }

        protected override Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct)
        {
            return Task.FromResult(PossibilityAnswer.Impossible("Markers are not supported", true));
        }

        protected override async Task OnEnqueueToProcessingQueueAsync(DataContext context)
        {
            // Without a CoreClient there is no queue to write to, so the method returns without
            // queuing and without raising a change event.
            if (context.CoreClient == null)
                return;

            try
            {
                await using var jobQueue = context.CoreClient.CreateJobQueue();

                // QueuePriority must have a value, or .Value throws and the last catch logs it. A
                // missing NextRun makes the job due now in UTC, and processing may take up to 30
                // minutes.
                await jobQueue.AddJobAsync(JobTypeEnum.WorkItem, GuidId.ToString(),
	                QueuePriority!.Value, NextRun ?? DateTime.UtcNow, maximumProcessingTime: TimeSpan.FromMinutes(30),
	                requiredLicenseType: RequiredLicenseType(context));

                // The change event is sent only after the job was added.
                ObjectChangeEvent.Send(GetType(), Id, State); // OnChanged event trigger
            }
            catch (JobAlreadyInQueueException queueEx)
            {
                // A job that is already queued or already processing only logs a warning. Any
                // other failure is logged as an error, so no exception leaves this method.
                _logger.Warning(queueEx, nameof(OnEnqueueToProcessingQueueAsync));
            }
            catch (AlreadyProcessingJobException processingEx)
            {
                _logger.Warning(processingEx, nameof(OnEnqueueToProcessingQueueAsync));
            }
            catch (Exception ex)
            {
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

        public override void StartHistorySession(DataContext context) => EVDEFEN.Processor.History.HistorySession.CreateHistorySession(context, this, GetType(), GetType().Name, GetType().Name, context.LastGdsSessionDescriptor, true);
    }
}
