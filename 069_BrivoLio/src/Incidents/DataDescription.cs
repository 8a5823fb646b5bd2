/*
 * Immutable description of one data item: a key, a display title, its DbType, free-text
 * description, and a flag, false by default, for hiding it from search.
 */
using System.Data;

namespace BrivoLio.Incidents {
    public class DataDescription {
        public DataDescription(string key, string title, DbType dataType, string description, bool hideFromSearch = false) {
            Key = key;
            Title = title;
            DataType = dataType;
            Description = description;
            HideFromSearch = hideFromSearch;
        }

        public string Key { get; }

        public string Title { get; }

        public DbType DataType { get; }

        public string Description { get; }

        public bool HideFromSearch { get; }
    }
}
