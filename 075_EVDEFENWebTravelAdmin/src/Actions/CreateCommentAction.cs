/*
 * Request body holding only the text of a new comment.
 */
namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class CreateCommentAction
    {
        public string Content { get; set; }
    }
}
