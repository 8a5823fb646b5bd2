using System;

namespace BrivoLio.Tags
{
    /// <summary>Tag collection for unused ticket.</summary>
    [Serializable]
    public class UnusedTicketTagCollection : TagCollection
    {
        /// <inheritdoc/>
        public override EntityType Type
        {
            get { return EntityType.UnusedTicket; }
        }
    }
}
