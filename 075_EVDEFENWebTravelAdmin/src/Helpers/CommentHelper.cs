/*
 * Loads the comments of one entity and turns them into DTOs that carry each creator's full name.
 * The distinct creator logins are resolved in one call to the security service, and each comment
 * is then matched to its name from that lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.Services.Comments;
using EVDEFEN.Travel.Services.Comments.Data;
using EVDEFEN.Web.TravelAdmin.Services.Security;

namespace EVDEFEN.Web.TravelAdmin.Helpers
{
    public static class CommentHelper
    {
        public static IList<CommentDto> GetList(EntityType entityType, string entityId, DataContext context, ISecurityService securityService)
        {
            var dbComments = CommentService.GetList(entityType, entityId, context);

            // Distinct ensures a login that wrote many comments is looked up only once.
            var userLogins = dbComments.Select(n => n.Creator).Distinct().ToList();
            var userNames = securityService.GetFullUserNames(userLogins, context);

            var comments = new List<CommentDto>();
            foreach (var dbComment in dbComments)
            {
                // If any creator has no resolved name, the whole call throws instead of returning
                // a partial list.
                if (!userNames.TryGetValue(dbComment.Creator, out var fullName))
                    throw new Exception("Unable to get name of \"" + dbComment.Creator + "\" user.");

                var comment = new CommentDto(dbComment.CommentId, dbComment.Created, dbComment.Creator, fullName, dbComment.Content, dbComment.LastSave);
                comments.Add(comment);
            }

            return comments;
        }
    }
}
