/*
 * Holds the fields of a request that adds a message, and turns its comma-separated Emails text
 * into a list of addresses.
 */
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class AddMessageAction
    {
        public long Id { get; set; }
        public string Content { get; set; }
        public long ReplyOn { get; set; }
        public string Emails { get; set; }
        public bool MarkAsClosed { get; set; }
        public int AssignTerm { get; set; }
        public string ClientEmail { get; set; }

        /// <summary>
        /// Empty or whitespace Emails gives an empty list; otherwise empty pieces are dropped, but
        /// spaces around commas stay in the entries.
        /// </summary>
        public IList<string> EmailList => Emails.IsNullOrWhiteSpace() ? new List<string>() :  Emails.Split(",", System.StringSplitOptions.RemoveEmptyEntries).ToList();
    }
}
