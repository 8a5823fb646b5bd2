/*
 * Static operations over stored email templates, each given or opening its own DataContext. It
 * lists templates with paging, sorting and a group filter; finds them by name or Guid id; creates
 * a blank template; and saves, clones and deletes them. It also builds two summary listings of
 * id-and-name pairs. Lookups by id go through FindDetails, which returns null when nothing is
 * found, while GetDetails turns that null into an exception and Clone builds on GetDetails. Save,
 * Clone and Delete throw when the persistence call reports false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.Services.EmailTemplates.Data;
using BrivoLio.Services.Templates.Data;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using BelbeRix.Web;

namespace BrivoLio.Services.EmailTemplates
{
	public static class EmailTemplateService
	{
		/// <summary>
		/// Length cap passed to Utils.GetCloneName when Clone renames the copy.
		/// </summary>
		private const int MaxNameLength = 250;
		
		/// <summary>
		/// Counts matches before sorting and paging, so totalItems is the full filtered count, not
		/// the page size. Page is 1-based: page 3 with pageSize 20 skips 40 items and takes 20. A
		/// sortField other than "name" or "lastsave" leaves the loaded order.
		/// </summary>
		public static IList<EmailTemplate> GetList(DataContext context, string group, string sortField, bool isDescending, int page, int pageSize, out int totalItems)
		{
			IQueryable<EmailTemplate> find;
			if (group.IsNotEmpty())
			{
				// A null result from GetGroup becomes an empty group list.
				var groups = TemplateGroups.GetGroup(group) ?? [];
				find = EmailTemplate.GetTemplates(context, groups).AsQueryable();
			}
			else
			{
				find = EmailTemplate.GetAllTemplates(context).AsQueryable();
			}

			totalItems = find.Count();
			find = sortField switch
			{
				"name" => isDescending ? find.OrderByDescending(n => n.Name) : find.OrderBy(n => n.Name),
				"lastsave" => isDescending ? find.OrderByDescending(n => n.LastSave) : find.OrderBy(n => n.LastSave),
				_ => find
			};
			var skip = (page - 1) * pageSize;

			return find.Skip(skip).Take(pageSize).ToList();
		}

		public static EmailTemplate Find(string templateName, DataContext context)
		{
			// Compares names case-insensitively and returns the first match, or null when none
			// matches.
			return EmailTemplate.GetAllTemplates(context).FirstOrDefault(n => n.Name.EqualsIgnoreCase(templateName));
		}

		public static EmailTemplate GetNew(string group)
		{
			EmailTemplate emailTemplate;
			if (group.IsNotEmpty())
			{
				var groups = TemplateGroups.GetGroup(group);
				emailTemplate = new EmailTemplate(groups);
			}
			else
			{
				emailTemplate = new EmailTemplate();
			}

			// Each new template gets the back-office time zone for its date-time variables.
			emailTemplate.TimeZoneForDateTimeVariables = GlobalSettings.BackofficeTimezoneId;

			return emailTemplate;
		}

		public static EmailTemplate FindDetails(DataContext context, string emailTemplateId)
		{
			// Guid.Parse throws on a malformed id; a null from EmailTemplate.Get is what
			// GetDetails treats as not found.
			var newId = Guid.Parse(emailTemplateId);
			return EmailTemplate.Get(context, newId, false);
		}

		public static EmailTemplate GetDetails(DataContext context, string emailTemplateId)
		{
			var result = FindDetails(context, emailTemplateId);
			if (result == null)
				throw new Exception("Unable to get Email template with Id \"{0}\".".FormatWith(emailTemplateId));
			return result;
		}

		/// <summary>
		/// Returns null when the JSON yields no template, returns the template's Id after a
		/// successful save, and throws if Save reports false.
		/// </summary>
		public static string Save(DataContext context, string emailTemplateJson, string userName)
		{
			var emailTemplate = EmailTemplate.FromJson(emailTemplateJson);
			if (emailTemplate == null)
				return null;

			var result = emailTemplate.Save(context, false, userName);
			if (!result)
				throw new Exception("\"Save\" method of EmailTemplate returns \"false\".");

			return emailTemplate.Id;
		}
		
		public static EmailTemplate Clone(DataContext context, string emailTemplateId, string userName)
		{
			// A missing source id throws here, before any copy is made.
			var existingEmailTemplate = GetDetails(context, emailTemplateId);

			var emailTemplate = existingEmailTemplate.Clone() ?? throw new InvalidOperationException("Cloned EmailTemplate is null.");
			// The copy gets a clone name capped at MaxNameLength, and the caller becomes its
			// Author.
			emailTemplate.Name = Utils.GetCloneName(emailTemplate.Name, MaxNameLength);
			emailTemplate.Author = userName;

			var result = emailTemplate.Save(context, false);
			if (!result)
				throw new Exception("Saving of cloned email template is failed: \"Save\" method returns \"false\".");

			return emailTemplate;
		}

		public static void Delete(DataContext context, string emailTemplateId)
		{
			// Deletes by type and string id; a false result becomes an exception naming the id.
			var result = ObjectFabric.DeleteObject(typeof(EmailTemplate), emailTemplateId, context);

			if (!result)
				throw new Exception("\"Delete\" method of EmailTemplate with Id \"{0}\" returns \"false\"."
					.FormatWith(emailTemplateId));
		}

		/// <summary>
		/// Opens its own DataContext and walks every known group. A null group value is resolved as
		/// an empty string. Only groups with at least one template are added, each labeled with the
		/// group's display text.
		/// </summary>
		public static IList<EmailTemplateGroup> GetGroupedEmailTemplates()
		{
			using var context = new DataContext();
			var templates = new List<EmailTemplateGroup>();
			var groups = TemplateGroups.GetAllGroups();

			foreach (var group in groups)
			{
				var templatesInGroup = EmailTemplate.GetTemplates(context, TemplateGroups.GetGroup(group.Value ?? "") ?? []);

				if (templatesInGroup.Count <= 0) continue;

				templates.Add(new EmailTemplateGroup
				{
					GroupName = group.Text,
					EmailTemplates = templatesInGroup.Select(n => new EmailTemplateInfo { Id = n.Id, Name = n.Name }).ToList()
				});
			}

			return templates;
		}

		public static IList<EmailTemplateInfo> GetEmailTemplateInfoList(string[] variableGroups)
		{
			// Keeps templates whose normalized allowed variable groups all appear among the
			// normalized requested groups. A template whose normalized list is empty always
			// passes, since All holds on an empty sequence. The result is sorted by name.
			var normalizedVariableGroups = TemplateGroups.GetNormalizedGroups(variableGroups);

			using (var context = new DataContext())
			{
				var allTemplates = EmailTemplate.GetAllTemplates(context);

				return allTemplates.Where(n => TemplateGroups.GetNormalizedGroups(n.AllowedVariableGroups).All(s => normalizedVariableGroups.Contains(s)))
					.Select(n => new EmailTemplateInfo { Id = n.Id, Name = n.Name })
					.OrderBy(n => n.Name).ToList();
			}
		}
	}
}
