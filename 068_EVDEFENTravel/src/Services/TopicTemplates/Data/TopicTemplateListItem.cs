/*
 * Builds a flattened row for template lists from a TopicTemplate. The private constructor leaves
 * Create as the only way to get an instance. Create copies the template's own fields and looks up
 * CategoryName in the category list the caller supplies; CategoryName stays null when no category
 * has a matching Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.TextTemplates;
using BrivoLio.Tags;

namespace EVDEFEN.Travel.Services.TopicTemplates.Data
{
	public class TopicTemplateListItem
	{
		private TopicTemplateListItem() { }

		public String Id { get; set; }

		public String Name { get; set; }

		public int CategoryId { get; set; }

		public String CategoryName { get; set; }

		public Boolean DisplayAsFAQ { get; set; }

		public DateTime LastSave { get; set; }

		public String Author { get; set; }

		public TemplatePartsManager<TopicTemplatePart> Parts { get; set; }

		public static TopicTemplateListItem Create(TopicTemplate topicTemplate, IList<Tag> categories)
		{
			var result = new TopicTemplateListItem()
			{
				Id = topicTemplate.Id,
				Name = topicTemplate.Name,
				CategoryId = topicTemplate.CategoryId,
				LastSave = topicTemplate.LastSave,
				DisplayAsFAQ = topicTemplate.DisplayAsFAQ,
				Author = topicTemplate.Author,
				Parts = topicTemplate.Templates
			};

			result.CategoryName = categories.FirstOrDefault(n => n.Id == topicTemplate.CategoryId)?.Name;

			return result;

		}
	}
}
