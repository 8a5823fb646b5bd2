/*
 * Maps each variable type to a group name through a lazily built read-only table, and lists the
 * types that belong to a named group.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security;

namespace BrivoLio.TextTemplates
{
    public static class VariableTypeEnumHelper
    {
        /// <summary>
        /// Lazy defers building the table until first use and, in its default mode, builds it only
        /// once across threads.
        /// </summary>
        private static readonly System.Lazy<ReadOnlyDictionary<VariableTypeEnum, string>> _lazyGroupMap = new System.Lazy<ReadOnlyDictionary<VariableTypeEnum, string>>(FillGroupMap);

        private static ReadOnlyDictionary<VariableTypeEnum, string> FillGroupMap()
        {
            // Only PNR is mapped, to "Basic".
            var tempDict = new Dictionary<VariableTypeEnum, string>
            {
                { VariableTypeEnum.PNR, "Basic" },
            };
            return new ReadOnlyDictionary<VariableTypeEnum, string>(tempDict);
        }

        private static ReadOnlyDictionary<VariableTypeEnum, string> GroupMap => _lazyGroupMap.Value;

        public static string GroupName(this VariableTypeEnum value)
        {
            // The indexer throws KeyNotFoundException for any value not in the table.
            return GroupMap[value];
        }

        public static List<VariableTypeEnum> GroupMembers(string groupName)
        {
            var list = new List<VariableTypeEnum>();

            foreach (var kvp in GroupMap)
            {
                // Ordinal case-insensitive match, so "basic" yields [PNR]; an unknown or null name
                // yields an empty list.
                if (string.Compare(kvp.Value, groupName, StringComparison.OrdinalIgnoreCase) == 0)
                    list.Add(kvp.Key);
            }

            return list;
        }        
    }
}
