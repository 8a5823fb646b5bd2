/*
 * Second version of the folder API. It adds reading a user's folder tree and finding the folder
 * that holds an item, and the whole controller sits behind AjaxRolesAuthorize. Every body model
 * derives from ActionModel, and each POST action calls Validate first; the models' ValidateModel
 * overrides reject FolderType.Unknown, empty names and empty item ids. Create, Update and Move
 * still load the typed collection from GlobalSettings, change it and store it back. GetTree,
 * Delete, MoveItem and Find instead open a DataContext, labelled with a message about the
 * operation, and go through FolderTreeService, FolderService or FolderItem.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Mvc;

using BrivoLio;

using BelbeRix;

using BrivoLio.Services.Folders;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Extensions;
using BrivoLio.Settings;

using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.User;
using EVDEFEN.Web.Services.Data.Models;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize]
    public class FolderApi_V2Controller : BaseApiController
    {
        [HttpGet]
        public async Task<ActionResult> GetTree([FromQuery]FolderType folderType, CancellationToken ct)
        {
            // An Unknown type ends the request with an exception before any DataContext is opened.
            if (folderType == FolderType.Unknown)
                throw new NullReferenceException(nameof(folderType));

            // await using disposes the context when the method leaves, whether the tree load
            // succeeds, throws or is cancelled through ct.
            await using DataContext context = GetDataContext($"Folder tree of \"{folderType}\" is requesting.");
            // The tree is built for the current user name, so two users may get different trees
            // for the same type.
            FolderTreeNode rootTreeFolder = await FolderTreeService.GetFolderTreeAsync(folderType, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);

            // Only this action answers through CamelCaseJson; the others use Json.
            return CamelCaseJson(new
            {
                folderTreeNode    = rootTreeFolder
            });
        }

        [HttpPost]
        public ActionResult Create([FromBody]CreateModel model)
        {
            // Besides the checks, CreateModel.ValidateModel sets isPublic to true. The client's
            // isPublic is therefore dropped, and every folder made here is public.
            model.Validate();

            FolderCollection folders = GetFolderCollection(model.folderType);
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
            // As in Create, validation forces isPublic to true before UpdateFolder sees it.
            model.Validate();

            FolderCollection folders = GetFolderCollection(model.folderType);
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
        public async Task<ActionResult> Delete([FromBody]DeleteModel model, CancellationToken ct)
        {
            // DeleteModel only checks the type, so folderId goes to FolderService as sent.
            model.Validate();

            await using DataContext context = GetDataContext($"Folder \"{model.folderId}\" is deleting.");
            // Deletion goes through FolderService with the context and the current user name, not
            // through the GlobalSettings collection used by Create, Update and Move.
            await FolderService.DeleteFolderAsync(context, model.folderType, model.folderId, UserContext.Current.UserName, ct)
                .ConfigureAwait(false);

            return Json(new
            {
                success = true
            });
        }

        [HttpPost]
        public ActionResult Move([FromBody]MoveModel model)
        {
            model.Validate();

            FolderCollection folders = GetFolderCollection(model.folderType);
            // Refuses to put a folder under one of its own descendants, which would make a cycle.
            // The destination id comes first: with source 5 and destination 9 lying below 5,
            // IsChildOf(9, 5) holds and the exception is thrown before anything is stored.
            if (folders.IsChildOf(model.destinationFolderId, model.sourceFolderId))
                throw new Exception($"Unable to move \"{model.sourceFolderId}\" folder to its child \"{model.destinationFolderId}\" folder.");

            folders.MoveFolder(model.sourceFolderId, model.destinationFolderId);
            SetFolderCollection(model.folderType, folders);

            return Json(new
            {
                success = true
            });
        }

        [HttpPost]
        public async Task<ActionResult> MoveItem([FromBody]MoveItemModel model, CancellationToken ct)
        {
            model.Validate();

            await using DataContext context = GetDataContext($"Folder item \"{model.itemId}\" is moving to folder \"{model.folderId}\".");
            // The item is moved through FolderService with the context and the user name. The
            // GlobalSettings collection is not loaded here.
            await FolderService.MoveItemAsync(context, model.folderType, model.itemId, model.folderId, UserContext.Current.UserName, ct)
                .ConfigureAwait(false);

            return Json(new
            {
                success = true
            });
        }

        /// <summary>
        /// Answers with a bare int rather than a JSON object. Unlike the other context-using
        /// actions it is synchronous, so it uses a plain using.
        /// </summary>
        [HttpGet]
        public int Find([FromQuery]FolderType folderType, [FromQuery]string itemId)
        {
            using DataContext context = GetDataContext($"Folder of item \"{itemId}\" is searching.");
            FolderItem folderItem = FolderItem.FindFolderItem(context, folderType, itemId);
            // When FindFolderItem returns null, the null-conditional and ?? turn the result into
            // -1, a value for which no folder was found.
            return folderItem?.FolderId ?? -1;
        }

        #region Private/protected methods

        /// <summary>
        /// Same per-type GlobalSettings access as in the first folder API. Create, Update and Move
        /// use it.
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
        /// Create body. Its ValidateModel both checks the input and sets isPublic to true.
        /// </summary>
        public class CreateModel : ActionModel
        {
            public FolderType folderType { get; set; }
            public string folderName { get; set; }
            public bool isPublic { get; set; }
            public int parentFolderId { get; set; }

            public override void ValidateModel()
            {
                if (folderType == FolderType.Unknown)
                    throw new ArgumentNullException(nameof(folderType));

                if (folderName.IsEmpty())
                    throw new ArgumentNullException(nameof(folderName));

                // Runs only after both checks pass, so a rejected model keeps the isPublic value
                // it was bound with.
                isPublic = true;
            }
        }

        public class UpdateModel : ActionModel
        {
            public FolderType folderType { get; set; }
            public int folderId { get; set; }
            public string folderName { get; set; }
            public bool isPublic { get; set; }

            public override void ValidateModel()
            {
                if (folderType == FolderType.Unknown)
                    throw new ArgumentNullException(nameof(folderType));

                if (folderName.IsEmpty())
                    throw new ArgumentNullException(nameof(folderName));

                // Same override of isPublic as in CreateModel, so Update cannot make a folder
                // non-public.
                isPublic = true;
            }
        }

        public class DeleteModel : ActionModel
        {
            public FolderType folderType { get; set; }
            public int folderId { get; set; }

            /// <summary>
            /// Only the type is checked. A folderId of 0 or any other value goes on unchanged.
            /// </summary>
            public override void ValidateModel()
            {
                if (folderType == FolderType.Unknown)
                    throw new ArgumentNullException(nameof(folderType));
            }
        }

        public class MoveModel : ActionModel
        {
            public FolderType folderType { get; set; }
            public int sourceFolderId { get; set; }
            public int destinationFolderId { get; set; }

            /// <summary>
            /// The ids are not checked here; the descendant check happens in Move once the
            /// collection is loaded.
            /// </summary>
            public override void ValidateModel()
            {
                if (folderType == FolderType.Unknown)
                    throw new ArgumentNullException(nameof(folderType));
            }
        }

        public class MoveItemModel : ActionModel
        {
            public FolderType folderType { get; set; }
            public string itemId { get; set; }
            public int folderId { get; set; }

            public override void ValidateModel()
            {
                if (folderType == FolderType.Unknown)
                    throw new ArgumentNullException(nameof(folderType));

                // folderId is not checked, so 0 reaches FolderService as sent.
                if (itemId.IsEmpty())
                    throw new ArgumentNullException(nameof(itemId));
            }
        }

        #endregion
    } // end of class FolderApi_V2Controller
}
