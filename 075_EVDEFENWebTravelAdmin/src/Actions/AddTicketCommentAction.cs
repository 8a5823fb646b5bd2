/*
 * Request body for commenting on a ticket; Validate throws when either field is empty, checking
 * the ticket number first.
 */
using System;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class AddTicketCommentAction
    {
        public string TicketNo { get; set; }
        public string Content { get; set; }

        public void Validate()
        {
            if (TicketNo.IsEmpty()) throw new ArgumentNullException("ticketNo");
            if (Content.IsEmpty()) throw new ArgumentNullException("comment");
        }
    }
}
