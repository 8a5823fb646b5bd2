/*
 * Reads, creates, edits and soft-deletes comments tied to an entity given by type and id, and
 * reports which entities in a list still have live comments. Add, Update and Delete write through
 * Comment.Save and turn a false result into an exception. Update and Delete first load the comment
 * and go on only when its stored creator matches the user, ignoring case. Deleting stamps the
 * Deleted time and keeps the row, and HasComments filters on Deleted being null, so deleted
 * comments stop counting.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Comments
{
    public static class CommentService
    {
        #region Query SQL
        /// <summary>
        /// Ids are queried at most this many per statement: 250 ids run as batches of 100, 100 and
        /// 50, and the fourth slice is empty and ends the loop.
        /// </summary>
        private const int HasCommentBatchSize = 100;
        /// <summary>
        /// The entity type is formatted into the text as an integer, while the id slot gets
        /// parameter names rather than values; grouping returns each matching entity once however
        /// many comments it has.
        /// </summary>
        private const string HasCommentsTemplate = @"select EntityId from Comment where EntityType = {0} and EntityId in ({1}) and Deleted is null group by EntityId";
        #endregion

        public static IList<Comment> GetList(EntityType entityType, string entityId, DataContext context)
        {
            return Comment.GetComments(context, entityType, entityId);
        }

        public static async Task<IList<Comment>> GetListAsync(EntityType entityType, string entityId, DataContext context, CancellationToken ct)
        {
            return await Comment.GetCommentsAsync(context, entityType, entityId, ct);
        }

        public static Comment Add(EntityType entityType, string entityId, string username, string content, DataContext context)
        {
            var newComment = new Comment {Creator = username, EntityType = entityType, EntityId = entityId, Content = content };
            if (!newComment.Save(context, false)) {
                throw new Exception("Unable to create new comment for entity \"{0}\" with Id = \"{1}\": save method returns 'false'.".FormatWith(entityType, entityId));
            }
            return newComment;
        }

        public static Comment Delete(long commentId, string userName, DataContext context)
        {
            var ci = Comment.GetComment(context, commentId, true);
            if (!(ci.Creator.EqualsIgnoreCase(userName))) {
                throw new Exception("Only owner (\"{0}\") has rights to delete comment with Id \"{1}\".".FormatWith(ci.Creator, commentId));
            }

            // The UTC time marks the comment as deleted, which hides it from HasComments without
            // removing the row.
            ci.Deleted = DateTime.UtcNow;
            if (!ci.Save(context, false)) {
                throw new Exception("Unable to mark comment with  Id \"{0}\" as deleted: save method returns 'false'.".FormatWith(commentId));
            }
            return ci;
        }

        public static Comment Update(long commentId, string content, string userName, DataContext context)
        {
            var ci = Comment.GetComment(context, commentId, true);
            if (!(ci.Creator.EqualsIgnoreCase(userName))) {
                throw new Exception("Only owner (\"{0}\") has rights to update comment with Id \"{1}\".".FormatWith(ci.Creator, commentId));
            }

            // Save runs only when the text differs, so resubmitting unchanged content returns the
            // comment without a write.
            if (ci.Content != content) {
                ci.Content = content;
                if (!ci.Save(context, false)) {
                    throw new Exception("Unable to update comment with Id \"{0}\": save method returns 'false'.".FormatWith(commentId));
                }
            }

            return ci;
        }

        public static IList<string> HasComments(EntityType entityType, IList<string> entityIdList, DataContext context) {
            var result = new List<string>();
            // The loop has no condition and stops on the first empty slice, so an empty id list
            // runs no query and returns an empty list.
            for (var pos = 0;; pos += HasCommentBatchSize) {
                var entityIds = entityIdList.Skip(pos).Take(HasCommentBatchSize).ToList();
                if (entityIds.Count == 0) break;
                // Names restart at @p0 for each batch because each batch builds its own command.
                var paramNames = entityIds.Select((entityId, index) => "@p" + index).ToList();
                var entityIdStrList = string.Join(",", paramNames);
                var sql = HasCommentsTemplate.FormatWith((int)entityType, entityIdStrList);
                var backend = ObjectFabric.Default.Backend as DbBackend;            
                var conn = backend.CreateConnectionForContext(context);
                using(var cmd = conn.Command(sql)) {
                    for (var index = 0; index < entityIds.Count; index++) {
                        var param = cmd.CreateParameter();
                        param.ParameterName = paramNames[index];
                        // A null id is sent as DBNull.
                        param.Value = (object)entityIds[index] ?? DBNull.Value;
                        cmd.Parameters.Add(param);
                    }
                    using(var reader = cmd.ExecuteReader()) {
                        while (reader.Read()) {
                            // Results from every batch are appended to one list in batch order.
                            result.Add(reader.GetString(0));
                        }
                    }
                }
            }
            return result;
        }
    }
}
