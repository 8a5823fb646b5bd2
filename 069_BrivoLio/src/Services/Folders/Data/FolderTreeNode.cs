/*
 * Folder node in a tree that holds child folders and items. Its last-modified time and author are
 * computed on demand from its children. The root is node 0, with an empty name and owner, and it
 * is public.
 */
using System;
using System.Collections.Generic;

namespace BrivoLio.Services.Folders.Data
{
	public class FolderTreeNode
	{
		private DateTime? _modified;
		private string _modifiedBy;


		public FolderTreeNode(int id)
		{
			Id = id;
			Folders = new List<FolderTreeNode>();
			Items = new List<FolderTreeItem>();
		}


		public int Id { get; set; }

		public int ParentId { get; set; }

		public string Name { get; set; }

		public bool IsPublic { get; set; }

		public DateTime Created { get; set; }

		public string CreatedBy { get; set; }

		public string Owner { get; set; }

		public List<FolderTreeNode> Folders { get; set; }

		public List<FolderTreeItem> Items { get; set; }

		public int TotalItemCount { get; set; }

		public DateTime? Modified
		{
			get
			{
				if (!_modified.HasValue)
					CalculateModified();
				return _modified;
			}
		}

		public string ModifiedBy
		{
			get
			{
				if (_modifiedBy == null)
					CalculateModified();
				return _modifiedBy;
			}
		}

		public bool IsVirtual { get; set; }

		/// <summary>
		/// Picks the latest Modified among child folders (each computed lazily in turn), then among
		/// items, and takes that child's ModifiedBy. For example, folders dated 1 and 3 with an
		/// item dated 2 give 3 and that folder's author. Values are cached once non-null, so later
		/// changes to Folders or Items are not seen, while a null result is recomputed on every
		/// read.
		/// </summary>
		private void CalculateModified()
		{
			DateTime? lastSave = null;
			string lastSaveBy = null;

			for (int i = 0; i < Folders.Count; i++)
			{
				if (Folders[i].Modified != null && (lastSave == null || lastSave < Folders[i].Modified))
				{
					lastSave = Folders[i].Modified;
					lastSaveBy = Folders[i].ModifiedBy;
				}
			}

			for (int i = 0; i < Items.Count; i++)
			{
				if (lastSave == null || lastSave < Items[i].Modified)
				{
					lastSave = Items[i].Modified;
					lastSaveBy = Items[i].ModifiedBy;
				}
			}

			_modified = lastSave;
			_modifiedBy = lastSaveBy;
		}

		public static FolderTreeNode GetRootFolder()
		{
			return new FolderTreeNode(0)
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
