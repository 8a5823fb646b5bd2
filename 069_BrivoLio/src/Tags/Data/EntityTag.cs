namespace BrivoLio.Tags.Data
{
    /// <summary>
    /// A tag put on one entity (ticket, booking, ...): which tag, when and by whom; SystemCreator
    /// marks tags set by the system rather than a person.
    /// </summary>
    public class EntityTag
    {
        public long EntityTagId { get; set; }
        public EntityType EntityType { get; set; }
        public string EntityId { get; set; }
        public int TagId { get; set; }
        public DateTime Created { get; set; }
        public string Creator { get; set; }
        public bool? SystemCreator { get; set; }
    }
}
