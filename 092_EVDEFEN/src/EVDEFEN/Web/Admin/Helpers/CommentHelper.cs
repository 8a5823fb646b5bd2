/*
 * Builds display-ready comment DTOs for an entity. It loads the entity's comments, resolves each
 * creator login to a full name in one batch through a scoped user service, and pairs every comment
 * with that name.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Comments;
using EVDEFEN.Travel.Services.Comments.Data;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Admin.Helpers
{
    public static class CommentHelper
    {
        public static IList<CommentDto> GetList(EntityType entityType, string entityId, DataContext context)
        {
            using var scope = ServiceActivator.GetScope();
            IUserService userService = scope.ServiceProvider.GetService<IUserService>();

            IList<Comment> comments = CommentService.GetList(entityType, entityId, context);

            // Creators are deduplicated so the batch lookup asks once per user; three comments by
            // two authors ask for two names.
            var names = comments.Select(n => n.Creator).Distinct().ToList();
            var userNames = userService.GetUserFullNames(names, context).ToDictionary(n => n.userName, n => n.fullName);

            var result = new List<CommentDto>();
            foreach (var comment in comments)
            {
                // A creator missing from the lookup fails the whole call rather than returning a
                // partial list.
                if (!userNames.TryGetValue(comment.Creator, out String userName))
                    throw new Exception("Unable to get name of \"{0}\" user.".FormatWith(comment.Creator));

                result.Add(new CommentDto(comment.CommentId, comment.Created, comment.Creator, userName, comment.Content, comment.LastSave));
            }

            return result;
        }
    }
}
