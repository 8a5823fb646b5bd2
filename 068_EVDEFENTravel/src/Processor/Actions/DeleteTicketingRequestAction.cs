namespace EVDEFEN.Travel.Processor.Actions {
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    using EVDEFEN.Annotations.EnumComments;
    using BrivoLio;
    using BrivoLio.Settings;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.Actions;

    /// <summary>
    /// Deletes the selected kinds of ticketing requests from the work item
    /// </summary>
    public class DeleteTicketingRequestAction : ActionBase {

        /// <summary>
        /// Удалить запросы пользователей на оформление билетов
        /// </summary>
        [StructureInformation(Name = nameof(ClearManualRequest), Description = "Delete ticketing request manually")]
        public bool ClearManualRequest { get; }

        /// <summary>
        /// Удалить запросы на оформление билетов по превышению порога
        /// </summary>
        [StructureInformation(Name = nameof(ClearThresholdRequest), Description = "Delete ticketing request by the evaluation threshold")]
        public bool ClearThresholdRequest { get; }
        /// <summary>
        /// Удалить запросы на оформление билетов по действиям схемы
        /// </summary>
        [StructureInformation(Name = nameof(ClearActionRequest), Description = "Delete ticketing request by the action of the scheme")]
        public bool ClearActionRequest { get; }
        /// <inheritdoc/>
        public DeleteTicketingRequestAction(bool clearManualRequest, bool clearActionRequest, bool clearThresholdRequest) : base(typeof(ActionResultAnswer)) {
            ClearManualRequest = clearManualRequest;
            ClearActionRequest = clearActionRequest;
            ClearThresholdRequest = clearThresholdRequest;
        }

        /// <inheritdoc/>
        protected override string DefaultTitle => "Delete ticketing requests";

        public override bool HasProperties => true;

        /// <inheritdoc/>
        public override void BuildTitle() {
            // With no flag set the title stays generic and running the action removes nothing, so
            // it returns Complete_NoChanges.
            if (!ClearActionRequest && !ClearManualRequest && !ClearThresholdRequest)
                Title = "Delete ticketing request.";
            else {
                var reasons = new List<string>();
                if (ClearManualRequest)
                    reasons.Add("manually");
                if (ClearThresholdRequest)
                    reasons.Add("by the evaluation threshold");
                if (ClearActionRequest) 
                    reasons.Add("by the action of the scheme");
                Title = $"Delete ticketing requests set {string.Join(", ", reasons)}.";
            }
        }

        /// <inheritdoc/>
        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct) {
            var workItem = result.WorkItem;
            var author = GDSCommonSettings.GdsTicketIssuerName;

            // сбросим все запросы
            var remove =
                (ClearManualRequest && (await workItem.RemoveMarkerAsync(context, Title, author, WorkItemMarkers.MarkerIssueTicket, true, ct).ConfigureAwait(false)).IsOk) |
                (ClearActionRequest && (await workItem.RemoveMarkerAsync(context, Title, author, WorkItemMarkers.MarkerIssueTicketRequestByAction, true, ct).ConfigureAwait(false)).IsOk) |
                (ClearThresholdRequest && (await workItem.RemoveMarkerAsync(context, Title, author, WorkItemMarkers.MarkerIssueTicketRequestByThreshold, true, ct).ConfigureAwait(false)).IsOk);

            // Complete_NoChanges also covers the case where every selected marker removal failed.
            return remove ? ActionStateEnum.Done : ActionStateEnum.Complete_NoChanges;
        }
    }
}
