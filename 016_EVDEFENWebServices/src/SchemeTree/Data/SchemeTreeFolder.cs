using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Web.Services.SchemeTree.Data
{
    /// <summary>
    /// Carries scheme tree folder data
    /// </summary>
    public class SchemeTreeFolder
    {
        /// <summary>
        /// These caches are filled on first read. A null result is not cached and is worked out
        /// again on every read.
        /// </summary>
        private DateTime? _modified;
        private string _modifiedBy;
        private int? _activeReservationCount;

        /// <summary>
        /// Subfolder and scheme lists start empty, so the roll-ups below see an empty folder rather
        /// than null.
        /// </summary>
        public SchemeTreeFolder(int id)
        {
            Id = id;
            Folders = new List<SchemeTreeFolder>();
            Schemes = new List<SchemeTreeItem>();
        }

        /// <summary>
        /// Folder ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Parent folder ID
        /// </summary>

        public int ParentId { get; set; }

        /// <summary>
        /// Folder name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Public folder or not
        /// </summary>
        public bool IsPublic { get; set; }

        /// <summary>
        /// Creation time
        /// </summary>
        public DateTime Created { get; set; }

        /// <summary>
        /// Creator
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Owner
        /// </summary>
        public string Owner { get; set; }

        /// <summary>
        /// Subfolders
        /// </summary>
        public List<SchemeTreeFolder> Folders { get; set; }

        /// <summary>
        /// Schemes in folder
        /// </summary>
        public List<SchemeTreeItem> Schemes { get; set; }

        /// <summary>
        /// Modification time of latest contents
        /// </summary>
        public DateTime? Modified
        {
            // Reading this can walk the whole subtree, because each subfolder's Modified is
            // computed lazily in turn.
            get
            {
                if (!_modified.HasValue)
                    CalculateModified();
                return _modified;
            }
        }

        /// <summary>
        /// Modifier of latest contents
        /// </summary>
        public string ModifiedBy
        {
            get
            {
                // A null ModifiedBy is worked out again on every read, even when Modified is
                // already cached.
                if (_modifiedBy == null)
                    CalculateModified();
                return _modifiedBy;
            }
        }

        /// <summary>
        /// Active reservation count
        /// </summary>
        public int? ActiveReservationCount
        {
            get
            {
                // Cached once set. Later changes to Folders or Schemes are not reflected, because
                // nothing clears the cache.
                if (!_activeReservationCount.HasValue)
                    CalculateActiveReservationCount();
                return _activeReservationCount;
            }
        }

        /// <summary>
        /// Sums only the counts that are known. If no child has a count, the result stays null
        /// rather than 0. For example, counts 2, null and 3 give 5, while all null gives null.
        /// </summary>
        private void CalculateActiveReservationCount()
        {
            int? sum = null;
            foreach (var subfolder in Folders)
            {
                if (subfolder.ActiveReservationCount.HasValue)
                {
                    sum = (sum ?? 0) + subfolder.ActiveReservationCount.Value;
                }
            }

            foreach (var schemeTree in this.Schemes)
            {
                if (schemeTree.ActiveReservationCount.HasValue)
                {
                    sum = (sum ?? 0) + schemeTree.ActiveReservationCount.Value;
                }
            }

            _activeReservationCount = sum;
        }

        /// <summary>
        /// Takes the newest time among subfolders and schemes and keeps the user of that entry. On
        /// a tie, the first entry found wins, since the test is a strict less-than.
        /// </summary>
        private void CalculateModified()
        {
            DateTime? max = null;
            string byUser = null;
            for (int i = 0; i < Folders.Count; i++)
            {
                // ReSharper disable once SimplifyConditionalTernaryExpression
                if ((Folders[i].Modified != null) && ((max == null) || ((max < Folders[i].Modified))))
                {
                    max = Folders[i].Modified;
                    byUser = Folders[i].ModifiedBy;
                }
            }
            // Schemes are checked after folders, so a scheme is picked over a folder only if its
            // time is strictly later.
            for (int i = 0; i < Schemes.Count; i++)
            {
                // ReSharper disable once SimplifyConditionalTernaryExpression
                if ((max == null) || ((max < Schemes[i].Modified)))
                {
                    max = Schemes[i].Modified;
                    byUser = Schemes[i].ModifiedBy;
                }
            }
            _modified = max;
            _modifiedBy = byUser;
        }

        /// <summary>
        /// Clears all schemes from the tree
        /// </summary>
        public void ClearSchemes()
        {
            // Recurses through all subfolders first, then drops this folder's schemes. The folder
            // structure is kept.
            for (int i = Folders.Count - 1; i >= 0; i--)
                Folders[i].ClearSchemes();
            // A new list is assigned rather than clearing the old one, so any list handed out
            // earlier keeps its contents.
            Schemes = new List<SchemeTreeItem>();
        }

        /// <summary>
        /// Returns folder object with a given id or null if not found
        /// </summary>
        /// <param name="folderId">Folder id to search for</param>
        public SchemeTreeFolder FindFolder(int folderId)
        {
            // Depth-first search starting with this folder. If ids repeat, the first match in
            // child order is returned.
            if (Id == folderId)
                return this;
            foreach (var folder in Folders)
            {
                var result = folder.FindFolder(folderId);
                if (result != null)
                    return result;
            }
            return null;
        }

        /// <summary>
        /// Sorts this folder recursively
        /// </summary>
        public void SortFolders()
        {
            // Sorts by Name with the default comparer; OrderBy keeps folders with equal names in
            // their original order.
            Folders = Folders.OrderBy(n => n.Name).ToList();
            Folders.ForEach(n => n.SortFolders());
        }

        /// <summary>
        /// Gets root folder with default properties
        /// </summary>
        /// <returns></returns>
        public static SchemeTreeFolder GetRootFolder()
        {
            // The root uses id 0 and is its own parent, with empty strings and DateTime.MinValue
            // standing for no values.
            return new SchemeTreeFolder(0)
            {
                ParentId = 0,
                Name = string.Empty,
                IsPublic = true,
                Created = DateTime.MinValue,
                CreatedBy = string.Empty,
                Owner = string.Empty,
            };
        }
    }
}
