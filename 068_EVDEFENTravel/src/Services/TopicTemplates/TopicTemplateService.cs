/*
 * Lists, finds, creates, saves and deletes topic templates, keeping system templates apart from
 * reply templates by a reserved category id. Both list methods filter the stored templates, count
 * them, then map them to list items, sort them and page them in GetListItems. Listing system
 * templates first creates any system template named in SystemTemplateInfo that is missing, so that
 * call may write to storage. System templates cannot be deleted here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Tags;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.Services.TopicTemplates.Data;

namespace EVDEFEN.Travel.Services.TopicTemplates
{
	public static class TopicTemplateService
	{
		/// <summary>
		/// Reserved category id that marks a template as a system template; it is also the Id of
		/// the pseudo category added in GetTemplateCategories.
		/// </summary>
		private const int SystemCategoryId = -1;
		private const string SystemCategoryName = "System";

		public static IList<TopicTemplateListItem> GetReplyList(DataContext context, bool? bookingRelated)
		{
			int totalItems;
			// Category 0 means every non-system category. Page 1 with int.MaxValue gives skip 0
			// and takes everything, so the whole filtered list comes back sorted by name.
			return GetReplyList(context, 0, bookingRelated, "name", false, 1, int.MaxValue, out totalItems);
		}

		public static IList<TopicTemplateListItem> GetReplyList(DataContext context, int categoryId, bool? bookingRelated, String sortField, Boolean isDescending, int page, int pageSize, out int totalItems)
		{
			var replyTemplates = GetReplyTemplates(categoryId, bookingRelated, context);
			// The count is taken before paging, so it is the full number of matches, not the size
			// of the returned page.
			totalItems = replyTemplates.Count;
			var categories = GetTemplateCategories();
			return GetListItems(replyTemplates, sortField, isDescending, page, pageSize, categories);
		}

		public static IList<TopicTemplateListItem> GetSystemList(DataContext context, String sortField, Boolean isDescending, int page, int pageSize, String userName, out int totalItems)
		{
			var systemTemplates = GetSystemTemplates(userName, context);
			totalItems = systemTemplates.Count;
			var categories = GetTemplateCategories();
			return GetListItems(systemTemplates, sortField, isDescending, page, pageSize, categories);
		}

		private static IList<TopicTemplate> GetReplyTemplates(int categoryId, bool? bookingRelated, DataContext context)
		{
			// Asking for the system category returns nothing, because system templates are listed
			// only through GetSystemList.
			if (categoryId == SystemCategoryId)
				return new List<TopicTemplate>();

			var templates = TopicTemplate.GetAllTemplates(context).AsQueryable();
			// A nonzero id keeps only that category. An id of 0 keeps every category except the
			// system one.
			templates = categoryId != 0 ? templates.Where(n => n.CategoryId == categoryId) : templates.Where(n => n.CategoryId != SystemCategoryId);
			if(bookingRelated.HasValue)
				templates = templates.Where(n => n.BookingRelated == bookingRelated.Value);

			return templates.ToList();
		}

		private static IList<TopicTemplate> GetSystemTemplates(String userName, DataContext context)
		{
			// Creates missing system templates first, so a newly set up store still lists all of
			// them.
			EnsureSystemTemplates(context, userName);
			return TopicTemplate.GetAllTemplates(context).Where(n => n.CategoryId == SystemCategoryId).ToList();
		}

		private static IList<TopicTemplateListItem> GetListItems(IList<TopicTemplate> templates, String sortField, Boolean isDescending, int page, int pageSize, IList<Tag> categories)
		{
			var items = templates.Select(n => TopicTemplateListItem.Create(n, categories)).AsQueryable();
			// Any other sortField, including null, leaves the items in the order the filter
			// produced.
			switch (sortField)
			{
				case "name":
					items = !isDescending ? items.OrderBy(n => n.Name) : items.OrderByDescending(n => n.Name);
					break;
				case "faq":
					items = isDescending ? items.OrderByDescending(n => n.DisplayAsFAQ) : items.OrderBy(n => n.DisplayAsFAQ);
					break;
				case "lastsave":
					items = isDescending ? items.OrderByDescending(n => n.LastSave) : items.OrderBy(n => n.LastSave);
					break;
				case "category":
					items = isDescending ? items.OrderByDescending(n => n.CategoryName) : items.OrderBy(n => n.CategoryName);
					break;
			}

			// Pages are 1-based. For example, page 3 with pageSize 20 skips 40 items and returns
			// items 41 to 60.
			var skip = (page - 1) * pageSize;

			return items.Skip(skip).Take(pageSize).ToList();
		}

		public static TopicTemplate Find(String templateName, DataContext context)
		{
			// Matches names case-insensitively across all categories, system ones included, and
			// returns the first match or null.
			return TopicTemplate.GetAllTemplates(context).FirstOrDefault(n => n.Name.EqualsIgnoreCase(templateName));
		}

		public static TopicTemplate FindSystem(String templateName, DataContext context)
		{
			// Lets the backend filter on the system category, then matches the name
			// case-insensitively in memory.
			var systemNameParameter = new BackendParameter("CategoryId", SystemCategoryId, BackendParameterCompareEnum.EQ);
			return ObjectFabric.SearchObjects<TopicTemplate>(new List<BackendParameter>() { systemNameParameter }, context, false).FirstOrDefault(n => n.Name.EqualsIgnoreCase(templateName));
		}

		public static bool IsSystem(TopicTemplate template)
		{
			return template.CategoryId == SystemCategoryId;
		}

		public static TopicTemplate GetNew(bool bookingRelated)
		{
			// Booking-related templates get the client reply variable groups; others get the
			// common email groups.
			var result = bookingRelated ? new TopicTemplate(TemplateVariableGroups.ClientReply) : new TopicTemplate(TemplateVariableGroups.CommonEmail);
			result.BookingRelated = bookingRelated;
			return result;
		}

		public static TopicTemplate GetDetails(DataContext context, string templateId)
		{
			// Guid.Parse throws on an id that is not a valid GUID, before any lookup takes place.
			var templateGuid = Guid.Parse(templateId);
			var template = TopicTemplate.Get(context, templateGuid, false);
			if (template == null)
				throw new Exception("Unbale to get topic template with Id \"{0}\".".FormatWith(templateId));

			return template;
		}

		private static void EnsureSystemTemplates(DataContext context, String userName)
		{
			var systemTemplatesInfo = SystemTemplateInfo.GetAll();
			foreach (var templateInfo in systemTemplatesInfo)
			{
				EnsureSystemTemplate(templateInfo, context, userName);
			}
		}

		private static void EnsureSystemTemplate(SystemTemplateInfo templateInfo, DataContext context, String userName)
		{
			var template = FindSystem(templateInfo.Name, context);
			// An existing system template with this name is left as it is, so repeated calls
			// create each template at most once.
			if (template != null)
				return;

			template = new TopicTemplate(templateInfo.TemplateGroups)
			{
				Name = templateInfo.Name,
				CategoryId = SystemCategoryId
			};

			if (!template.Save(context, false, userName))
				throw new Exception("Unable to create \"{0}\" system template: \"Save\" method of {1} returns \"false\".".FormatWith(templateInfo.Name, typeof(TopicTemplate).Name));
		}

		public static TopicTemplate Save(DataContext context, String templateJson, String userName)
		{
			var template = TopicTemplate.FromJson(templateJson);
			if (!template.Save(context, false, userName))
				throw new Exception("\"Save\" method of {0} returns \"false\".".FormatWith(typeof(TopicTemplate).Name));
			return template;
		}

		public static void Delete(DataContext context, String templateId)
		{
			var template = GetDetails(context, templateId);
			// System templates are refused here, whatever the backend would allow.
			if (template.CategoryId == SystemCategoryId)
				throw new Exception("Deleting of system \"{0}\" template is prohibited.".FormatWith(template.Name));

			if (!ObjectFabric.DeleteObject(typeof(TopicTemplate), templateId, context))
				throw new Exception("\"Delete\" method of {0} with Id \"{1}\" returns \"false\".".FormatWith(typeof(TopicTemplate).Name, templateId));
		}

		public static IList<Tag> GetTemplateCategories()
		{
			var result = SupportSettings.Categories.Tags;
			// Adds the system pseudo category so CategoryName resolves for system templates. The
			// result is sorted by name.
			result.Add(new Tag() { Id = SystemCategoryId, Name = SystemCategoryName });
			return result.OrderBy(n => n.Name).ToList();
		}
	}
}
