/*
 * Declares an index on a class rather than on a member, listing its Columns directly for one
 * SqlDialect with an optional Method. A class may carry several.
 */
using System;

namespace BelbeRix
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class DbIndexExAttribute : Attribute
    {
        /// <param name="indexSuffix">Название индекса</param>
        /// <param name="method">Метод индекса</param>
        public DbIndexExAttribute(string indexSuffix, SqlDialectEnum sqlDialect, string[] columns, string? method = null)
        {
            IndexSuffix = indexSuffix;
            SqlDialect = sqlDialect;
            Columns = columns;
            Method = method;
        }

        public string IndexSuffix { get; }

        public string[] Columns { get; set; }

        public string? Method { get; set; }

        public SqlDialectEnum SqlDialect { get; set; }
    }
}
