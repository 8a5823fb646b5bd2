/*
 * Describes an attachment by metadata only: its id, the original file name, the content type and
 * the size.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    public class ConversationMessageAttachment
    {
        public long Id { get; set; }

        public string Name { get; set; } // Name of original file
        public string ContentType { get; set; }

        public long Size { get; set; }
    }
}
