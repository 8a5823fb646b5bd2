using BrivoLio.Services.Folders.Data;

namespace BrivoLio.Services.Tags
{
    /// <summary>
    /// Tag helpers shared by the services.
    /// </summary>
    public static class TagService
    {
        /// <summary>
        /// The folder tree that files the tags of one kind of entity.
        /// </summary>
        public static FolderType GetFolderType(EntityType entityType)
        {
            return entityType switch
            {
                EntityType.Ticket => FolderType.TicketTag,
                EntityType.UnusedTicket => FolderType.UnusedTicketTag,
                EntityType.SchemeInstance => FolderType.InstanceProcessingTag,
                EntityType.EMD => FolderType.EMDTag,
                EntityType.Carrier => FolderType.CarrierTag,
                EntityType.Booking => FolderType.ReservationTag,
                EntityType.RefundRuleset => FolderType.RefundRulesetTag,
                _ => FolderType.Unknown,
            };
        }
    }
}
