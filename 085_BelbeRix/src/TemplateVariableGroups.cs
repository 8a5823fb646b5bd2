/*
 * Names the template variable groups and lists which groups each kind of template exposes: GDS
 * remarks, scheme emails, HTTP notifications, replies, support emails and triggers. Each array is
 * one shared static instance. The HTTP notification arrays point at the email arrays instead of
 * holding their own copies.
 */
using System.Linq;
namespace BelbeRix
{
    public static class TemplateVariableGroups
    {
        public const string CustomGroup = "Custom";
        public const string PnrGroup = "PNR";
        public const string SupportGroup = "Support";
        public const string PnrGroupForTicketWithoutBook = "PNR from ticket";
        public const string PnrGroupForTicketWithBook = "PNR (ticket processing)";

        public const string UrlsForTicketGroup = "Ticket URLs";
        /// <summary>
        /// This has the same text as PnrGroupForTicketWithoutBook, "PNR from ticket", so the ticket
        /// and EMD groups cannot be told apart by name.
        /// </summary>
        public const string PnrGroupForEmdWithoutBook = "PNR from ticket";
        public const string PnrGroupForEmdWithBook = "PNR (EMD processing)";

        public const string Backoffice = "Backoffice";

        public const string Brand = "Brand";

        public const string Segment = "Segment";

        /// <summary>
        /// The names of the PNR variable groups by the kind of main item they describe.
        /// </summary>
        public static class Description
        {
            /// <summary>
            /// PnrFromTicket takes the ticket-without-book name, while PnrEmd takes the
            /// EMD-with-book name.
            /// </summary>
            public const string PnrFromTicket = PnrGroupForTicketWithoutBook;
            public const string PnrEmd = PnrGroupForEmdWithBook;
        }


        public static readonly string[] Basic = {
            "System"
        };

        /// <summary>
        /// Only CustomGroup is written as a constant here; the literals "PNR" and "Support" equal
        /// PnrGroup and SupportGroup.
        /// </summary>
        public static readonly string[] All = {
            "System", "PNR", "Processor", "URLs", "Support", "Backoffice", "Invoice", "Optimizer", "Agent", CustomGroup
        };

        public static readonly string[] GdsRemark = {
            "System", PnrGroup, "Processor", "URLs", Backoffice, "Optimizer", "Agent", CustomGroup
        };

        public static readonly string[] GdsSchemeEmail = {
            "System", PnrGroup, "Processor", "URLs", Backoffice, "Agent", Brand, CustomGroup
        };

        /// <summary>
        /// Compared with GdsSchemeEmail, this list adds Optimizer and Support.
        /// </summary>
        public static readonly string[] GdsOptimizationSchemeEmail = {
            "System", PnrGroup, "Processor", "Optimizer", "URLs", Backoffice, "Agent", Brand, CustomGroup, SupportGroup
        };

        public static readonly string[] BackofficeSchemeEmail = {
            "System", "Processor", Backoffice, Brand, CustomGroup
        };

        /// <summary>
        /// The ticket lists swap the plain PNR group for a ticket-specific one; this one also adds
        /// the ticket URL group.
        /// </summary>
        public static readonly string[] GdsTktSchemeEmail = {
            "System", "Processor", PnrGroupForTicketWithoutBook, Brand, UrlsForTicketGroup
        };

        public static readonly string[] GdsTktSchemeWithReservationEmail = {
            "System", "Processor", "Agent", PnrGroupForTicketWithBook, Brand, CustomGroup, SupportGroup
        };

        public static readonly string[] GdsEmdSchemeEmail = {
            "System", "Processor", PnrGroupForEmdWithoutBook, Brand
        };

        public static readonly string[] GdsEmdSchemeWithReservationEmail = {
            "System", "Processor", "Agent", PnrGroupForEmdWithBook, Brand, CustomGroup, SupportGroup
        };

        /// <summary>
        /// These are the same array instances as the email lists, so an element changed through
        /// either name shows under both.
        /// </summary>
        public static readonly string[] HttpNotificationScheme = GdsSchemeEmail;
        public static readonly string[] HttpNotificationOptimizationScheme = GdsOptimizationSchemeEmail;
        public static readonly string[] HttpNotificationTktScheme = GdsTktSchemeEmail;

        public static readonly string[] CommonEmail = {
            "System", CustomGroup
        };

        /// <summary>
        /// The literal "Support" and SupportGroup are the same text, so this list contains it
        /// twice.
        /// </summary>
        public static readonly string[] ClientReply = {
            "System", PnrGroup, Backoffice, "URLs", "Support", "Agent", CustomGroup, SupportGroup
        };

        public static readonly string[] NewMessageNotificationEmail = {
            "System", PnrGroup, "URLs", Backoffice, "Support", "Agent", CustomGroup
        };

        public static readonly string[] SupportEmail = {
            "System", SupportGroup, CustomGroup
        };

        /// <summary>
        /// The same as SupportEmail with Security inserted before Custom.
        /// </summary>
        public static readonly string[] SupportEmailWithSecurity = {
            "System", SupportGroup, "Security", CustomGroup
        };

        public static readonly string[] TriggeringAction = {
            "System", PnrGroup
        };
    }
}
