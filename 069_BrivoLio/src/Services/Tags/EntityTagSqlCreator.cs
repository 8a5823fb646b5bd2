/*
 * Builds the text of one SQL update that marks EntityTag rows as deleted for one entity type and a
 * list of tag ids, stamping the current UTC time and the user name.
 */
using BelbeRix;

namespace BrivoLio.Services.Tags
{
    public static class EntityTagSqlCreator
    {
        public static string GetMarkAsDeletedSql(IList<int> tagIdList, EntityType entityType, string userName)
        {
            var tagIdListString = tagIdList.Select(n => n.ToString()).ToArray();

            // Ids [3, 7] become "3,7" inside the in (...) clause.
            var tagIdReplace = string.Join(",", tagIdListString);
            // Single quotes are doubled inside the quoted literal; a null name becomes ''.
            var safeUserName = userName?.Replace("'", "''");
            var sql = $"update EntityTag set Deleted = (now() at time zone 'utc'), DeletedBy = '{safeUserName}' where EntityType = {(int)entityType} and TagId in ({tagIdReplace})";

            return sql;
        }
    }
}
