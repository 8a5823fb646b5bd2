/*
 * A leaf in a folder tree holding an item's id, name, last modification time and author, plus an
 * optional search match; FolderTreeNode reads Modified and ModifiedBy when dating its folders.
 */
using System;

namespace BrivoLio.Services.Folders.Data
{
	public class FolderTreeItem
	{
		public FolderTreeItem(string id, string name, DateTime? modified, string modifiedBy)
		{
			this.Id = id;
			this.Name = name;
			this.Modified = modified;
			this.ModifiedBy = modifiedBy;
		}


		public virtual string Id { get; set; }

		public virtual string Name { get; set; }

		public virtual DateTime? Modified { get; set; }

		public virtual string ModifiedBy { get; set; }

		public virtual FolderTreeSearchMatch SearchMatch { get; set; }
	}
}
