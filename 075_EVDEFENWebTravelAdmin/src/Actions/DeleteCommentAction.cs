/*
 * Request body naming the comment to delete by its id.
 */
namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class DeleteCommentAction
    {
        public long CommentId { get; set; }
    }
}
