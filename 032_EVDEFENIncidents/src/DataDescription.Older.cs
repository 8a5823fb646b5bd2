/*
 * Immutable description of one incident data field: the constructor copies its eight arguments as
 * given, with no checks, into get-only properties covering the key, title, database type, search
 * visibility, packing and display layout.
 */
using System.Data;

namespace EVDEFEN.Incidents
{
    public class DataDescription
    {
        public DataDescription(string key, string title, DbType dataType, string description, bool hideFromSearch, bool isPacked, int displayOrder, int displayColumnsAmount)
        {
            Key = key;
            Title = title;
            DataType = dataType;
            Description = description;
            HideFromSearch = hideFromSearch;
            IsPacked = isPacked;
            DisplayOrder = displayOrder;
            DisplayColumnsAmount = displayColumnsAmount;
        }
        public string Key { get; }
        public string Title { get; }

        public DbType DataType { get; }
        public string Description { get; }
        public bool HideFromSearch { get; }
        public bool IsPacked { get; }
        public int DisplayOrder { get; }
        public int DisplayColumnsAmount { get; }

    }
}
