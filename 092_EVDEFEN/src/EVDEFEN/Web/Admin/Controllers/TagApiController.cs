/*
 * Serves admin JSON endpoints for tags through two controllers. Every change follows one pattern:
 * read the TagCollection for an entity type from EntityTag, call Add, Update or Delete on it, then
 * pass that same collection back to SetTagCollection. The older controller returns camel-cased
 * JSON and always gives label 0. The V2 controller takes and returns TagDto objects with a label
 * id and a category. A tag's category is the folder of a folder item whose key is the tag id as a
 * string, in the folder type TagService derives from the entity type. Reads are open to any role
 * the class attribute admits, while writes and New require FullAdministrator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Services.Folders;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Services.Tags;
using BrivoLio.Services.Tags.Data;
using Microsoft.AspNetCore.Mvc;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Admin.Services.Data.Search.Models;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize]
    public class TagApiController : BaseApiController
    {
        /// <summary>
        /// Lists the entity types that carry tags, ordered by ToOrderValue. Each entry gets a title
        /// of ToHumanString plus " tags", a description, and the folder type that holds its
        /// categories.
        /// </summary>
        [HttpGet]
        public ActionResult Types()
        {
            // Remove non-tagged entity types.
            EntityType[] entityTypes = ((EntityType[])Enum.GetValues(typeof (EntityType)))
                .Where(n =>
                    n != EntityType.None &&
                    n != EntityType.Tax &&
                    n != EntityType.ETicket
                    )
                .OrderBy(n => n.ToOrderValue())
                .ToArray();

            var list = entityTypes
                .Select(n => new
                {
                    title = n.ToHumanString() + " tags",
                    description = EntityTag.GetTagDescription(n),
                    entityType = n,
                    folderType = TagService.GetFolderType(n)
                })
                .ToArray();
            return CamelCaseJson(new { list });
        }

        /// <summary>
        /// Returns the category folder tree for one entity type, built with the current user name.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> GetTree([FromQuery] EntityType entityType, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Tag tree are requesting for \"{entityType}\".");
            FolderTreeNode rootTreeFolder = await TagService.GetTreeAsync(entityType, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
            return CamelCaseJson(new { rootTreeFolder });
        }

        [HttpGet]
        public async Task<ActionResult> GetTagsWithCategories([FromQuery] EntityType entityType, CancellationToken ct)
        {
            await using DataContext context = GetDataContext($"Tags with categories are requesting for \"{entityType}\".");
            IList<TagInfo> tags = await TagService
                .GetTagsWithCategoriesAsync(entityType, UserContext.Current.UserName, context, ct)
                .ConfigureAwait(false);
            return CamelCaseJson(new { tags });
        }

        /// <summary>
        /// withDeleted picks AllTags over Tags, and either way the result is ordered by Name. The
        /// data context is opened but never referenced, and it is disposed when the method returns.
        /// </summary>
        [HttpGet]
        public ActionResult GetList([FromQuery] EntityType entityType, [FromQuery] bool withDeleted = false)
        {
            using DataContext _ = GetDataContext($"Tag tree are requesting for \"{entityType}\".");

            var tags = withDeleted
                ? EntityTag.GetTagCollection(entityType).AllTags
                : EntityTag.GetTagCollection(entityType).Tags;
            tags = tags.OrderBy(n => n.Name).ToList();
            return CamelCaseJson(new { tags });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public ActionResult Create([FromBody] CreateModel model)
        {
            // Runs the checks in CreateModel.ValidateModel, which throw before any tag is touched.
            model.Validate();

            TagCollection tags = EntityTag.GetTagCollection(model.entityType);
            // Add gets label 0 and the current user as creator, because this API has no label
            // field.
            Tag tag = tags.Add(model.tagName, 0, UserContext.Current.UserName);
            // Writes the changed collection back for the entity type, as every write in both
            // controllers does right after changing it.
            EntityTag.SetTagCollection(model.entityType, tags);

            return CamelCaseJson(new { tag });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public ActionResult Update([FromBody] UpdateModel model)
        {
            model.Validate();

            TagCollection tags = EntityTag.GetTagCollection(model.entityType);

            // The third argument is the label slot that V2 fills with LabelId. This API always
            // passes 0 here, so a rename through it sets label 0.
            Tag tag = tags.Update(model.tagId, model.tagName, 0);
            EntityTag.SetTagCollection(model.entityType, tags);
            return CamelCaseJson(new { tag });
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public ActionResult Delete([FromBody] DeleteModel model)
        {
            model.Validate();

            TagCollection tags = EntityTag.GetTagCollection(model.entityType);
            // Delete gets the current user name along with the id.
            Tag tag = tags.Delete(model.tagId, UserContext.Current.UserName);
            EntityTag.SetTagCollection(model.entityType, tags);

            return CamelCaseJson(new { tag });
        }

        /// <summary>
        /// Request body for Create. ValidateModel throws ArgumentNullException for EntityType.None
        /// or an empty tagName.
        /// </summary>
        public class CreateModel : ActionModel
        {
            public EntityType entityType { get; set; }
            public string tagName { get; set; }

            public override void ValidateModel()
            {
                if (entityType == EntityType.None) throw new ArgumentNullException(nameof(entityType));
                if (tagName.IsEmpty()) throw new ArgumentNullException(nameof(tagName));
            }
        }

        public class UpdateModel : ActionModel
        {
            public EntityType entityType { get; set; }
            public int tagId { get; set; }
            public string tagName { get; set; }

            public override void ValidateModel()
            {
                if (entityType == EntityType.None) throw new ArgumentNullException(nameof(entityType));
                // Only negative ids fail, so a tagId of 0 passes here, although the V2 Update
                // rejects 0.
                if (tagId < 0) throw new ArgumentNullException(nameof(tagId));
                if (tagName.IsEmpty()) throw new ArgumentNullException(nameof(tagName));
            }
        }

        /// <summary>
        /// Request body for Delete, with the same entityType and tagId checks as UpdateModel and no
        /// name.
        /// </summary>
        public class DeleteModel : ActionModel
        {
            public EntityType entityType { get; set; }
            public int tagId { get; set; }

            public override void ValidateModel()
            {
                if (entityType == EntityType.None) throw new ArgumentNullException(nameof(entityType));
                if (tagId < 0) throw new ArgumentNullException(nameof(tagId));
            }
        }
    }

    [AjaxRolesAuthorize]
    public class TagApi_V2Controller : BaseApiController
    {
        /// <summary>
        /// A fixed label set. Id 0, "None", is the label the older controller gives every tag it
        /// creates or updates.
        /// </summary>
        private static readonly TagLabel[] TagLabels =
        [
            new TagLabel { Id = 0, Name = "None", Color = "#CBD5E1" },
            new TagLabel { Id = 1, Name = "Success", Color = "#059669" },
            new TagLabel { Id = 2, Name = "Failed", Color = "#DC2626" }
        ];

        [HttpGet]
        public TagLabel[] Labels()
        {
            return TagLabels;
        }

        [HttpGet]
        public TagDto Details([FromRoute] int id, [FromQuery] EntityType entityType)
        {
            using DataContext dataContext = GetDataContext($"Tag \"{id}\" of \"{entityType}\" type is requesting.");
            // Looks the tag up with the collection's GetTag, not FindTag.
            Tag tag = GetTag(id, entityType);

            var tagDto = new TagDto(tag, entityType);

            // The category comes from the folder item keyed by the id string. For example, tag 42
            // looks up item "42", and with no such item CategoryId becomes 0.
            FolderItem folderItem = FolderItem.FindFolderItem(dataContext,
                TagService.GetFolderType(entityType), id.ToString());
            tagDto.CategoryId = folderItem?.FolderId ?? 0;

            return tagDto;
        }

        [HttpGet]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public TagDto New([FromQuery] EntityType entityType)
        {
            // Nothing is stored. The DTO only pre-fills the type, the UTC creation time and the
            // current user.
            if (entityType == EntityType.None) throw new ArgumentNullException(nameof(entityType));

            var tagDto = new TagDto
            {
                Type = entityType,
                Created = DateTime.UtcNow,
                CreatedBy = UserContext.Current.UserName,
            };
            return tagDto;
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public async Task<TagDto> Create([FromBody] TagDto tag, CancellationToken ct)
        {
            // Create requires Id 0, the reverse of Update and Delete, which reject 0.
            if (tag.Id != 0) throw new ArgumentException("Id of creating tag must be empty.");
            if (tag.Name.IsEmpty()) throw new ArgumentNullException(nameof(tag.Name));
            if (tag.Type == EntityType.None) throw new ArgumentNullException(nameof(tag.Type));

            await using DataContext context = GetDataContext($"New tag \"{tag.Name}\" of \"{tag.Type}\" type is creating.");
            TagCollection tagCollection = EntityTag.GetTagCollection(tag.Type);
            Tag newTag = tagCollection.Add(tag.Name, tag.LabelId, UserContext.Current.UserName);
            EntityTag.SetTagCollection(tag.Type, tagCollection);

            var tagDto = new TagDto(newTag, tag.Type)
            {
                CategoryId = tag.CategoryId,
            };
            // With CategoryId 0, no folder item is moved for the new tag.
            if (tag.CategoryId != 0)
            {
                // The folder item key is the Id that Add assigned to the new tag, not the incoming
                // Id, which is 0.
                await FolderService.MoveItemAsync(context, TagService.GetFolderType(tag.Type), newTag.Id.ToString(), tag.CategoryId,
                        UserContext.Current.UserName, ct)
                    .ConfigureAwait(false);
            }

            return tagDto;
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public async Task<TagDto> Update([FromBody] TagDto tag, CancellationToken ct)
        {
            if (tag.Id == 0) throw new ArgumentNullException(nameof(tag.Id));
            if (tag.Name.IsEmpty()) throw new ArgumentNullException(nameof(tag.Name));
            if (tag.Type == EntityType.None) throw new ArgumentNullException(nameof(tag.Type));

            await using DataContext context = GetDataContext($"Tag \"{tag.Name}\" ({tag.Id}) of \"{tag.Type}\" type is updating.");
            TagCollection tagCollection = EntityTag.GetTagCollection(tag.Type);
            Tag updatedTag = tagCollection.Update(tag.Id, tag.Name, tag.LabelId);
            EntityTag.SetTagCollection(tag.Type, tagCollection);

            var tagDto = new TagDto(updatedTag, tag.Type)
            {
                CategoryId = tag.CategoryId,
            };

            FolderType folderType = TagService.GetFolderType(tag.Type);
            // Reads the stored category the same way Details does, giving 0 when the tag has no
            // folder item. For example, stored 5 and sent 5 skips the move, while stored 5 and
            // sent 0 moves the item to folder 0.
            int categoryId = (await FolderItem.FindFolderItemAsync(context, folderType, tag.Id.ToString(), ct)
                .ConfigureAwait(false))?.FolderId ?? 0;
            if (tag.CategoryId != categoryId)
            {
                await FolderService.MoveItemAsync(context, folderType, updatedTag.Id.ToString(), tag.CategoryId,
                        UserContext.Current.UserName, ct)
                    .ConfigureAwait(false);
            }

            return tagDto;
        }

        [HttpPost]
        [AjaxRolesAuthorize(ApplicationUserRoleEnum.FullAdministrator)]
        public async Task<TagDto> Delete([FromBody] TagDto tag, CancellationToken ct)
        {
            if (tag.Id == 0) throw new ArgumentNullException(nameof(tag.Id));
            if (tag.Type == EntityType.None) throw new ArgumentNullException(nameof(tag.Type));

            await using DataContext context = GetDataContext($"Tag \"{tag.Name}\" ({tag.Id}) of \"{tag.Type}\" type is marking as deleted.");
            TagCollection tagCollection = EntityTag.GetTagCollection(tag.Type);
            Tag deletedTag = tagCollection.Delete(tag.Id, UserContext.Current.UserName);
            EntityTag.SetTagCollection(tag.Type, tagCollection);

            var tagDto = new TagDto(deletedTag, tag.Type)
            {
                CategoryId = 0,
            };
            
            // Whether to move depends on the CategoryId the client sent, not on a lookup as in
            // Update. The returned DTO shows category 0 either way.
            if (tag.CategoryId != 0)
            {
                await FolderService.MoveItemAsync(context, TagService.GetFolderType(tag.Type), tag.Id.ToString(), 0,
                        UserContext.Current.UserName, ct)
                    .ConfigureAwait(false);
            }

            return tagDto;
        }

        /// <summary>
        /// Used by Details.
        /// </summary>
        private static Tag GetTag(int id, EntityType entityType)
        {
            TagCollection tags = EntityTag.GetTagCollection(entityType);
            return tags.GetTag(id);
        }

        private static Tag FindTag(int id, EntityType entityType)
        {
            TagCollection tags = EntityTag.GetTagCollection(entityType);
            return tags.FindTag(id);
        }
    }
}
