/*
 * Tag collection for tickets; all tag handling is inherited unchanged.
 */
using System;

namespace BrivoLio.Tags
{
    [Serializable]
    public class TicketTagCollection : TagCollection
    {
        public override EntityType Type

        {
            get
            {
                return EntityType.Ticket;
            }
        }
    }
}
