/*
 * Accepts a ticket when the ticket itself, or its booking, carries configured tags. EntityType
 * picks whose tags are read, TagIds lists the wanted tags, and CombineByAND chooses between
 * requiring all of them or any one. OnCheckAsync validates this configuration. Both
 * OnIsAcceptAsync overloads end in CheckAsync, which loads the entity's tags as of the current UTC
 * time, matches them against TagIds, and records a history event for each outcome.
 */
using System;
using BelbeRix;
using System.Linq;
using System.Threading.Tasks;
using BelbeRix.Similar;
using BrivoLio;
using BrivoLio.Tags;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions {
    public class HasEntityTagsTicketCondition : TicketCondition {
        /// <summary>
        /// Ids missing from the tag collection are shown as "#id". For example, TagIds [5] with no
        /// tag 5 gives "&lt;Entity&gt; tagged as #5".
        /// </summary>
        public override string DisplayName {
            get {
                if (TagIds?.Length > 0)
                    return EntityType.ToHumanString().Capitalize() + " tagged as " + string.Join( ", ", TagIds.Select( id => ConditionTags.Tags.FirstOrDefault( x => x.Id == id )?.Name ?? $"#{id}" ) );

                return "Ticket tagged as";
            }
        }

        public override string NameOfBlock => "Tagged as";

        public override string Description => "Allows to check if the processed entity is tagged with a spicified tag.";

        /// <summary>
        /// The collection is fetched again on every access, so it always follows the current
        /// EntityType.
        /// </summary>
        private TagCollection ConditionTags => EntityTag.GetTagCollection( EntityType );

        public override bool HasProperties => true;

        [Similar]
        public int[] TagIds { get; set; }

        [Similar]
        public EntityType EntityType { get; set; }

        [Similar]
        public bool CombineByAND { get; set; }

        /// <summary>
        /// Adds a configuration error when TagIds is empty, or when it names ids absent from the
        /// collection, and then defers to the base check.
        /// </summary>
        protected override Task OnCheckAsync( DataContext context, CheckData checkData, global::System.Threading.CancellationToken ct ) {
            if (TagIds == null || TagIds.Length == 0)
                Error.AddError( "No tags to check specified." );
            else {
                var nonExisting = TagIds.Where( id => ConditionTags.Tags.All( x => x.Id != id ) ).ToArray();
                if (nonExisting.Length != 0)
                    Error.AddError( "Deleted tags specified: " + string.Join( ", ", nonExisting.Select( id => (string)$"#{id}" ) ) );
            }

            return base.OnCheckAsync( context, checkData, ct );
        }

        protected override Task<ConditionResultEx> OnIsAcceptAsync( GdsEnum gds, GdsTicket tkt, DataContext context, System.Threading.CancellationToken ct ) {
            return CheckAsync( context, gds, tkt, ct );
        }

        /// <summary>
        /// A tiny ticket whose full ticket cannot be loaded has nothing to read tags from, so it
        /// records "no objects" and returns False.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync( GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, System.Threading.CancellationToken ct ) {
            var tkt = await ticketTiny.GetTicketAsync( context, exReservationPnrs: false, ct ).ConfigureAwait( false );
            if (tkt == null) {
                HistoryEventHasEntityTagsConditionNoObjectsWithTags.Record( context, this, EntityType );
                return False;
            }

            return await CheckAsync( context, gds, tkt, ct ).ConfigureAwait( false );
        }

        private async Task<ConditionResultEx> CheckAsync( DataContext context, GdsEnum gds, GdsTicket tkt, System.Threading.CancellationToken ct ) {
            EntityTag[] tags;
            // Only GDS_TICKET and GDS_BOOKING are handled. Any other entity type returns False
            // without a history record.
            if (EntityType == EntityType.GDS_TICKET) {
                var entityTags = await EntityTag.GetEntityTagsAsync( context, EntityType, tkt.Id, DateTime.UtcNow, ct ).ConfigureAwait( false );
                tags = entityTags?.ToArray();
            }
            else if (EntityType == EntityType.GDS_BOOKING) {
                if (string.IsNullOrWhiteSpace( tkt.PNR )) {
                    HistoryEventHasEntityTagsConditionNoObjectsWithTags.Record( context, this, EntityType );
                    return False;
                }

                GdsBooking book = null;
                // The booking is looked up in a separate DataContext built from the caller's and
                // disposed right after. Its tags are then read through the original context by
                // book.Id.
                await using (var bookContext = new DataContext( context ))
                    book = await GdsBooking.GetBookingAsync( bookContext, gds, tkt.PNR, ct: ct ).ConfigureAwait( false );

                if (book == null) {
                    HistoryEventHasEntityTagsConditionNoObjectsWithTags.Record( context, this, EntityType );
                    return False;
                }

                var entityTags = await EntityTag.GetEntityTagsAsync( context, EntityType, book.Id, DateTime.UtcNow, ct ).ConfigureAwait( false );
                tags = entityTags.ToArray();
            }
            else {
                return False;
            }

            // Cancellation is checked after the loads and before any matching or history records.
            if (ct.IsCancellationRequested) throw new OperationCanceledException();

            if (tags == null || tags.Length == 0) {
                HistoryEventHasEntityTagsConditionNoTags.Record( context, this, EntityType );
                return False;
            }

            // In AND mode, every TagIds entry must match some tag. For example, TagIds [1,2]
            // against tags [1,3] leaves 2 unmatched, so the result is False. On success, only the
            // matching tags are recorded.
            if (CombineByAND) {
                if (TagIds.Any( x => !tags.Any( y => x == y.TagId ) )) {
                    HistoryEventHasEntityTagsConditionNoTagsFound.Record( context, this, EntityType );
                    return False;
                }
                HistoryEventHasEntityTagsConditionFound.Record( context, this, tags.Where( x => TagIds.Any( id => id == x.TagId ) ).ToArray(), ConditionTags );
                return True;
            }

            // In OR mode, any overlap suffices. For example, TagIds [2,3] against tags [1,3] finds
            // [3] and returns True.
            var found = tags.Where( x => TagIds.Any( id => id == x.TagId ) ).ToArray();
            if (found.Length == 0) {
                HistoryEventHasEntityTagsConditionNoTagsFound.Record( context, this, EntityType );
                return False;
            }
            HistoryEventHasEntityTagsConditionFound.Record( context, this, found, ConditionTags );
            return True;
        }
    }
}
