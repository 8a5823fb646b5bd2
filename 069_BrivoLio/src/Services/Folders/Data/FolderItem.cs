/*
 * Persistent record that places one item, identified by a string id, into a numbered folder within
 * a folder type; PersistentObject and ObjectFabric handle storage in the FolderItem table. Static
 * helpers search records by type, by type and folder, or by type and item id. SetFolderItemAsync
 * updates an item's existing record or creates one, then saves it. UpdateFolderItemAsync treats
 * folder id 0 as removal and deletes the record, saving it otherwise. Each save and delete throws
 * when the storage call reports false, and each writes a log entry naming the acting author.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Settings;
using BelbeRix;

namespace BrivoLio.Services.Folders.Data
{
	[DataContract]
	[DbBackendTable("FolderItem")]
	public class FolderItem : PersistentObject
	{
		public FolderItem()
			: this(forEdit: false)
		{
		}

		public FolderItem(bool forEdit)
			: base(forEdit)
		{
		}

		/// <summary>
		/// Exposes the numeric key as a string. A null, empty or whitespace value sets the key to
		/// 0, and any other text must parse as Int64 or Int64.Parse throws.
		/// </summary>
		public override string Id
		{
			get { return FolderItemId.ToString(); }
			protected set { FolderItemId = value.IsNullOrWhiteSpace() ? 0 : Int64.Parse(value); }
		}

		/// <summary>
		/// Key generated by the database.
		/// </summary>
		[DataMember]
		[DbBackendColumn(IsKey = true, IsDbAutogenerate = true, Order = 0)]
		public Int64 FolderItemId { get; set; }

		/// <summary>
		/// Stored as int; it leads both the _folder index (with FolderId) and the _item index (with
		/// ItemId).
		/// </summary>
		[DataMember]
		[DbIndex("_folder", 0)]
		[DbIndex("_item", 0)]
		[DbBackendColumn(ConvertTo = typeof(int), Order = 1)]
		public FolderType FolderType { get; set; }

		[DataMember]
		[DbIndex("_folder", 1)]
		[DbBackendColumn(Order = 2)]
		public int FolderId { get; set; }

		[DataMember]
		[DbIndex("_item", 1)]
		[DbBackendColumn(Order = 3)]
		public string ItemId { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 4)]
		public string LastSaveBy { get; set; }


		/// <summary>
		/// Rows are selected by the key alone.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			var parameters = new List<BackendParameter>();
			parameters.Add(new BackendParameter("FolderItemId", FolderItemId));
			return parameters;
		}

		/// <summary>
		/// XORs every field, including the inherited LastSave; a null string contributes 0.
		/// </summary>
		public override int GetHashCode()
		{
			return
				FolderItemId.GetHashCode() ^
				FolderType.GetHashCode() ^
				FolderId.GetHashCode() ^
				(ItemId?.GetHashCode() ?? 0) ^
				(LastSaveBy?.GetHashCode() ?? 0) ^
				LastSave.GetHashCode();
		}

		public override string ToString()
		{
			return
				$"[FolderItem: FolderItemId={FolderItemId}, FolderType={FolderType}, FolderId={FolderId}, ItemId={ItemId}" +
				$", LastSave={LastSave}, LastSaveBy={LastSaveBy}";
		}

		#region Static

		/// <summary>
		/// Returns all records of one folder type, across every folder.
		/// </summary>
		public static List<FolderItem> GetFolderItems(DataContext context, FolderType folderType)
		{
			var searchParameters = new List<BackendParameter>
			{
				new BackendParameter("FolderType", (int) folderType)
			};
			return ObjectFabric.SearchObjects<FolderItem>(searchParameters, context, false);
		}

		public static async Task<List<FolderItem>> GetFolderItemsAsync(DataContext context, FolderType folderType, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
			{
				new BackendParameter("FolderType", (int) folderType)
			};
			return await ObjectFabric.SearchObjectsAsync<FolderItem>(searchParameters, context, false, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Returns the records of one type inside one folder, using the parameters from
		/// GetFolderItemParams.
		/// </summary>
		public static async Task<List<FolderItem>> GetFolderItemsAsync(DataContext context, FolderType folderType, int folderId, CancellationToken ct)
		{
			var searchParameters = GetFolderItemParams(folderType, folderId);
			return await ObjectFabric.SearchObjectsAsync<FolderItem>(searchParameters, context, false, ct).ConfigureAwait(false);
		}

		private static List<BackendParameter> GetFolderItemParams(FolderType folderType, int folderId)
		{
			return new List<BackendParameter>
			{
				new BackendParameter("FolderType", (int) folderType),
				new BackendParameter("FolderId", folderId)
			};
		}

		/// <summary>
		/// Returns the first record for the item within this folder type, or null. The folder is
		/// not part of the search, which lets SetFolderItemAsync reuse an item's record rather than
		/// add a second one.
		/// </summary>
		public static async Task<FolderItem> FindFolderItemAsync(DataContext context, FolderType folderType, string itemId, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
			{
				new BackendParameter("FolderType", (int) folderType),
				new BackendParameter("ItemId", itemId)
			};
			var folderItems = await ObjectFabric.SearchObjectsAsync<FolderItem>(searchParameters, context, false, ct).ConfigureAwait(false);
			return folderItems.FirstOrDefault();
		}

		public static FolderItem FindFolderItem(DataContext context, FolderType folderType, string itemId)
		{
			var searchParameters = new List<BackendParameter>
			{
				new BackendParameter("FolderType", (int) folderType),
				new BackendParameter("ItemId", itemId)
			};
			return ObjectFabric.SearchObjects<FolderItem>(searchParameters, context, false).FirstOrDefault();
		}

		/// <summary>
		/// Moves an item by reusing the record found for the type and item id, changing its folder
		/// and author, or by building a new record. Either way the record is saved, so folderId 0
		/// keeps a record with folder 0 and logs a removal rather than deleting it.
		/// </summary>
		public static async Task<FolderItem> SetFolderItemAsync(DataContext context, FolderType folderType, int folderId, string itemId, string author, CancellationToken ct)
		{
			var folderItem = await FindFolderItemAsync(context, folderType, itemId, ct).ConfigureAwait(false);
			if (folderItem != null)
			{
				folderItem.FolderId = folderId;
				folderItem.LastSaveBy = author;
			}
			else
				folderItem = new FolderItem
				{
					FolderType = folderType,
					FolderId = folderId,
					ItemId = itemId,
					LastSaveBy = author,
				};

			await SaveFolderItemAsync(context, folderItem, author, ct).ConfigureAwait(false);

			return folderItem;
		}

		public static async Task UpdateFolderItemAsync(DataContext context, FolderItem folderItem, string author, CancellationToken ct)
		{
			// Folder id 0 means the item leaves its folder, so the record is deleted instead of
			// saved.
			if (folderItem.FolderId == 0)
			{
				await DeleteFolderItemAsync(context, folderItem, author, ct).ConfigureAwait(false);
			}
			else
			{
				await SaveFolderItemAsync(context, folderItem, author, ct).ConfigureAwait(false);
			}
		}

		public static async Task DeleteFolderItemAsync(DataContext context, FolderItem folderItem, string author, CancellationToken ct)
		{
			// Deletes by the string Id; a false result throws before anything is logged.
			var result = await ObjectFabric.DeleteObjectAsync(typeof(FolderItem), folderItem.Id, context, ct).ConfigureAwait(false);
			if (!result)
				throw new Exception($"Unable to delete folder item {folderItem.FolderItemId}: \"DeleteObjectAsync\" returns \"false\".");
			Log.ForContext<FolderItem>().ForContext("Identity", author)
				.Information("{FolderType} with Id {ItemId} was removed from the folder by {Author}", folderItem.FolderType, folderItem.ItemId, author);
		}

		public static async Task SaveFolderItemAsync(DataContext context, FolderItem folderItem, string author, CancellationToken ct)
		{
			// A false save result throws, so the log lines below follow only a successful save.
			var result = await folderItem.SaveAsync(context, false, ct).ConfigureAwait(false);
			if (!result)
				throw new Exception($"Unable to save folder item {folderItem.FolderItemId}: \"SaveAsync\" returns \"false\".");

			// Folder 0 is logged as a removal even though the record was saved.
			if (folderItem.FolderId == 0)
			{
				Log.ForContext<FolderItem>().ForContext("Identity", author)
					.Information("{FolderType} with Id {ItemId} was removed from the folder by {Author}", folderItem.FolderType, folderItem.ItemId, author);
			}
			else
			{
				// The folder name is looked up only for the log; a missing collection or folder
				// yields "not found" instead of an error.
				var folders = GlobalSettings.GetFolders(folderItem.FolderType) ?? new FolderCollection();
				var folderName = folders.FindFolder(folderItem.FolderId)?.Name ?? "not found";
				Log.ForContext<FolderItem>().ForContext("Identity", author).Information(
					"{FolderType} with Id \"{ItemId}\" was moved to the folder with Id \"{FolderId}\" (\"{FolderName}\") by {Author}",
					folderItem.FolderType, folderItem.ItemId, folderItem.FolderId, folderName, author);
			}
		}

		#endregion
	}
}
