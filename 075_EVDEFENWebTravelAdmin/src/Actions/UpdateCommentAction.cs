/*
 * Request body for editing a comment; Validate throws ArgumentNullException when the new content
 * is empty.
 */
using System;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class UpdateCommentAction
    {
        public long CommentId { get; set; }
        public string Content { get; set; }

        public void Validate()
        {
            if (Content.IsEmpty()) throw new ArgumentNullException("comment");
        }
    }
}
