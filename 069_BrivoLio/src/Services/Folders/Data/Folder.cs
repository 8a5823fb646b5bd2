/*
 * Holds one folder's data. FolderCollection places it in the tree by Id and ParentId, and lists it
 * for a user only when IsPublic is set or Owner matches.
 */
using System;
using System.Collections.Generic;

namespace BrivoLio.Services.Folders.Data
{
    [Serializable]
    public class Folder
    {
        public Folder()
        {
            Items = new List<string>();
        }

        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Name { get; set; } = null!;
        public bool IsPublic { get; set; }
        public List<string> Items { get; set; }
        public DateTime Created { get; set; }
        public string CreatedBy { get; set; } = null!;
        public string Owner { get; set; } = null!;
    }
}
