/*
 * Places a property or field in an index, and may be repeated so one member joins several indexes.
 * IndexSuffix and Order are fixed at construction, while the optional settings can also be given
 * or changed through their setters.
 */
using System;

namespace BelbeRix
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
    public class DbIndexAttribute : Attribute
    {
        /// <param name="indexSuffix">Название индекса</param>
        /// <param name="order">Порядковый номер колонки</param>
        /// <param name="indexCondition">Частичный индекс по условию</param>
        /// <param name="method">Метод индекса</param>
        public DbIndexAttribute(string indexSuffix, int order, bool isUnique = false,
            bool isDescendant = false, string? indexCondition = null, string? collate = null, string? method = null)
        {
            IndexSuffix = indexSuffix;
            Order = order;
            IsUnique = isUnique;
            IsDescendant = isDescendant;
            IndexCondition = indexCondition;
            Collate = collate;
            Method = method;
        }

        /// <summary>
        /// A one-column index: its column is the first (order 1).
        /// </summary>
        public DbIndexAttribute(string indexSuffix) : this(indexSuffix, 1)
        {
        }

        public string IndexSuffix { get; }

        public int Order { get; }

        /// <summary>
        /// Options from IsUnique onward have setters, so attribute usage can give them as named
        /// arguments, such as [DbIndex("ix", 2, IsUnique = true)].
        /// </summary>
        public bool IsUnique { get; set; }

        public bool IsDescendant { get; set; }

        public string? IndexCondition { get; set; }

        public string? Collate { get; set; }

        public string? Method { get; set; }
    }
}
