using BrivoLio.Services.Folders;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Services.Tags.Data;
using BrivoLio.Tags;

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

        /// <summary>
        /// The folder tree that files the entity type's tags, as the user sees it.
        /// </summary>
        public static Task<FolderTreeNode> GetTreeAsync(EntityType entityType, string userName, DataContext context, CancellationToken ct) =>
            FolderTreeService.GetFolderTreeAsync(GetFolderType(entityType), userName, context, ct);

        /// <summary>
        /// The entity type's tags, each with the name of the folder (category) it is filed in (the
        /// root folder's for a tag filed nowhere).
        /// </summary>
        public static Task<IList<TagInfo>> GetTagsWithCategoriesAsync(EntityType entityType, string userName, DataContext context, CancellationToken ct)
        {
            var folderType = GetFolderType(entityType);
            IList<TagInfo> result = EntityTag.GetTagCollection(entityType).Tags
                .Select(tag =>
                {
                    ct.ThrowIfCancellationRequested();
                    var folder = FolderService.GetItemFolder(context, folderType, tag.Id.ToString());
                    return new TagInfo { Id = tag.Id, Name = tag.Name, LabelId = tag.LabelId, Category = folder.Name };
                })
                .ToList();
            return Task.FromResult(result);
        }
    }
}
