using System.Collections.Generic;
using BrivoLio.Services.Folders.Data;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    /// <summary>
    /// A column of the dashboard export: the tags of one folder of one tag type (or the unfoldered
    /// tags of that type). Id is the column code.
    /// </summary>
    public class SchemeInstanceTagCategory
    {
        public SchemeInstanceTagCategory(string id, FolderType type, string name)
        {
            Id = id;
            Type = type;
            Name = name;
        }

        public string Id { get; }

        public FolderType Type { get; }

        public string Name { get; }

        public IList<int> TagIdList { get; } = new List<int>();

        /// <summary>
        /// Columns sort by tag type first, then by name.
        /// </summary>
        public string OrderKey => $"{(int)Type:D3}_{Name}";
    }
}
