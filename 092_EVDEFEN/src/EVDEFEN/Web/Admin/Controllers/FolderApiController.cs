/*
 * Exposes JSON POST endpoints that create, rename, delete and move folders, and move items into
 * folders, within a folder collection chosen by folder type. Every action follows the same
 * read-change-write path: it loads the collection for the type from GlobalSettings, changes it
 * through a FolderCollection method, then hands the whole collection back to
 * GlobalSettings.SetFolders. Create and Update answer with the touched folder turned into a tree
 * node by FolderTreeService, while Delete, Move and MoveItem answer only with a success flag.
 */
using System;

using Microsoft.AspNetCore.Mvc;

using BelbeRix;
using EVDEFEN.Web.Services.User;

using BrivoLio.Services.Folders.Data;
using BrivoLio.Extensions;
using BrivoLio.Settings;
using BrivoLio.Services.Folders;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class FolderApiController : BaseApiController
    {
        [HttpPost]
        public ActionResult Create([FromBody]CreateModel model)
        {
            // A missing body or an empty folder name ends the request with ArgumentNullException
            // before the collection is loaded, so nothing is written on such input.
            if (null == model)
                throw new ArgumentNullException(nameof(model));

            if (model.folderName.IsEmpty())
                throw new ArgumentNullException(nameof(model.folderName));

            FolderCollection folders = GetFolderCollection(model.folderType);
            // The current user's name is stored with the new folder. parentFolderId is passed on
            // as bound, so a body that omits it sends 0.
            Folder folder = folders.AddFolder(model.folderName, model.isPublic, model.parentFolderId, UserContext.Current.UserName);
            SetFolderCollection(model.folderType, folders);

            FolderTreeNode result = FolderTreeService.CreateFolderTreeNode(folder);
            return Json(new
            {
                folderTreeNode = result
            });
        }

        [HttpPost]
        public ActionResult Update([FromBody]UpdateModel model)
        {
            if (null == model)
                throw new ArgumentNullException(nameof(model));

            if (model.folderName.IsEmpty())
                throw new ArgumentNullException(nameof(model.folderName));

            FolderCollection folders = GetFolderCollection(model.folderType);
            // The folder is found by folderId, and its name and public flag are replaced with the
            // user recorded. Unlike Create, the answer also carries success = true.
            Folder folder = folders.UpdateFolder(model.folderId, model.folderName, model.isPublic, UserContext.Current.UserName);
            SetFolderCollection(model.folderType, folders);

            FolderTreeNode result = FolderTreeService.CreateFolderTreeNode(folder);
            return Json(new
            {
                success = true,
                folderTreeNode = result
            });
        }

        [HttpPost]
        public ActionResult Delete([FromBody]DeleteModel model)
        {
            FolderCollection folders = GetFolderCollection(model.folderType);
            // The folder is removed by id from the collection of the given type, and the
            // collection is then written back.
            folders.DeleteFolder(model.folderId);
            SetFolderCollection(model.folderType, folders);

            return Json(new
            {
                success = true
            });
        }

        [HttpPost]
        public ActionResult Move([FromBody]MoveModel model)
        {
            FolderCollection folders = GetFolderCollection(model.folderType);
            // The source folder is put under the destination folder inside the same typed
            // collection.
            folders.MoveFolder(model.sourceFolderId, model.destinationFolderId);
            SetFolderCollection(model.folderType, folders);

            return Json(new
            {
                success = true
            });
        }

        [HttpPost]
        public ActionResult MoveItem([FromBody]MoveItemModel model)
        {
            if (null == model)
                throw new ArgumentNullException(nameof(model));

            // itemId is a string key and must not be empty. folderId is passed on as bound.
            if (model.itemId.IsEmpty())
                throw new ArgumentNullException(nameof(model.itemId));

            FolderCollection folders = GetFolderCollection(model.folderType);
            folders.MoveItemToFolder(model.itemId, model.folderId);
            SetFolderCollection(model.folderType, folders);

            return Json(new
            {
                success = true
            });
        }

        #region Private/protected methods

        /// <summary>
        /// Folder collections are kept per FolderType in GlobalSettings. These two helpers are the
        /// only way this controller reads or stores them, and every action calls both in that
        /// order.
        /// </summary>
        private static FolderCollection GetFolderCollection(FolderType folderType)
        {
            return GlobalSettings.GetFolders(folderType);
        }

        private static void SetFolderCollection(FolderType folderType, FolderCollection folderCollection)
        {
            GlobalSettings.SetFolders(folderType, folderCollection);
        }

        #endregion

        #region Inner types

        /// <summary>
        /// Request body for Create. parentFolderId names the folder the new one is added under.
        /// </summary>
        public class CreateModel
        {
            public FolderType folderType { get; set; }
            public string folderName { get; set; }
            public bool isPublic { get; set; }
            public int parentFolderId { get; set; }
        }

        /// <summary>
        /// Request body for Update. folderId picks the folder to rename.
        /// </summary>
        public class UpdateModel
        {
            public FolderType folderType { get; set; }
            public int folderId { get; set; }
            public string folderName { get; set; }
            public bool isPublic { get; set; }
        }

        public class DeleteModel
        {
            public FolderType folderType { get; set; }
            public int folderId { get; set; }
        }

        public class MoveModel
        {
            public FolderType folderType { get; set; }
            public int sourceFolderId { get; set; }
            public int destinationFolderId { get; set; }
        }

        /// <summary>
        /// itemId is a string, while folder ids are ints.
        /// </summary>
        public class MoveItemModel
        {
            public FolderType folderType { get; set; }
            public string itemId { get; set; }
            public int folderId { get; set; }
        }

        #endregion
    } // end of class FolderApiController
}
