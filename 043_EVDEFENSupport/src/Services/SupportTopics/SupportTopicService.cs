/*
 * Manages support topics, which are stored as IssueCategory records through ObjectFabric, and
 * renders email previews for them. GetList pages and sorts the categories and maps each one to a
 * SupportTopic. CheckNameUnique, GetNew, GetDetails, Save and Delete cover editing a single topic.
 * Save also keeps the translations, which are keyed by the topic name, in step with renames. The
 * public GetPreview overloads collect context objects from an Issue or a SchemeInstance and pass
 * them to the private GetPreview. That method normalises the template and calls GetHtmlPreview,
 * which renders the subject and body and builds a plain-text copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Serilog;

using BrivoLio;
using BrivoLio.Services.EmailTemplates.Data;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.Extensions;
using EVDEFEN.Support.Services.SupportTopics.Data;
using EVDEFEN.Travel.Services.Translation;

namespace EVDEFEN.Support.Services.SupportTopics
{
    public static class SupportTopicService
    {
        /// <summary>
        /// Used as the default and fallback sort column, and as the column compared when checking
        /// that a name is unique.
        /// </summary>
        private const string NameField = nameof(IssueCategory.Name);
        private const string LastSaveField = "LastSave";
        private const string EMAIL_IS_EMPTY = "Content is empty.";

        #region Methods (9)

        // Public Methods (9) 

        public static IList<SupportTopic> GetList(DataContext context)
        {
            // Page 1 with a page size of int.MaxValue gives an offset of 0 and no practical limit,
            // so every category is returned; the total count is discarded.
            int totalItems;
            return GetList(context, NameField, false, 1, int.MaxValue, out totalItems);
        }

        public static IList<SupportTopic> GetList(DataContext context, string sortField, bool isDescending, int page, int pageSize, out int totalItems)
        {
            var parameters = new List<BackendParameter>();

            // The count is taken while the parameter list is still empty, before the paging
            // parameters are added, so it covers all categories and not just the requested page.
            totalItems = (int)ObjectFabric.GetCount(typeof(IssueCategory), parameters, context);

            // Pages are 1-based: page 3 with pageSize 20 gives an offset of 40, and page 1 gives
            // an offset of 0.
            int firstItemIndex = (page - 1) * pageSize;
            parameters.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.Top));
            parameters.Add(new BackendParameter(null, firstItemIndex, BackendParameterCompareEnum.Offset));

            // Only "lastsave" is recognised, in any letter case; any other value falls back to
            // sorting by Name, so callers cannot sort on arbitrary columns.
            switch (sortField.ToSafeLower())
            {
                case "lastsave":
                    sortField = LastSaveField;
                    break;
                case "name":
                default:
                    sortField = NameField;
                    break;
            }
            parameters.Add(new BackendParameter(sortField, isDescending ? "DESC" : "ASC", BackendParameterCompareEnum.Order));

            var searchObjects = ObjectFabric.SearchObjects(typeof(IssueCategory), parameters, context).OfType<IssueCategory>();

            return searchObjects.Select(n => n.ToSupportTopic(context)).ToList();
        }

        /// <summary>
        /// Returns true when no other category has this exact name. When editing, the topic's own
        /// id is excluded so that it does not clash with itself; an empty id or "0" means a new
        /// topic, so any match counts as a clash.
        /// </summary>
        public static bool CheckNameUnique(string topicId, string topicName, DataContext context)
        {
            var parameters = new List<BackendParameter>();

            parameters.Add(new BackendParameter(NameField, topicName, BackendParameterCompareEnum.EQ));
            if (topicId.IsNotEmpty() && topicId != "0")
                parameters.Add(new BackendParameter(nameof(IssueCategory.Id), topicId, BackendParameterCompareEnum.NEQ));

            var existed = ObjectFabric.SearchObjects(typeof(IssueCategory), parameters, context).OfType<IssueCategory>().ToList();

            return (!existed.Any());
        }

        public static IssueCategory GetNew()
        {
            // The new category is not saved; it only starts out enabled.
            return new IssueCategory { IsEnabled = true };
        }

        public static IssueCategory GetDetails(DataContext context, string topicId)
        {
            var topic = ObjectFabric.GetObject<IssueCategory>(topicId, context);
            // Throws instead of returning null, so callers such as Save can use the result
            // directly.
            if (topic == null)
                throw new Exception("Unable to get IssueCategory with ID \"{0}\".".FormatWith(topicId));

            return topic;
        }

        /// <summary>
        /// A non-zero IssueCategoryId marks an existing topic. If its name has changed (ignoring
        /// letter case), the translations stored under the old name are cleared before saving,
        /// because translations are keyed by name. The translations are written only after a
        /// successful save, under the new name. The translations list must not be null.
        /// </summary>
        public static void Save(DataContext context, string topicJson, IList<TranslationDto> translations, string userName)
        {
            var topic = topicJson.Deserialize<IssueCategory>();
            if (topic.Name.SafeTrim().IsEmpty())
                throw new Exception("Name of topic is empty.");

            if (topic.IssueCategoryId != 0)
            {
                var stored = GetDetails(context, topic.Id);
                // A change of letter case only, such as "Billing" to "billing", keeps the existing
                // translations.
                if (!topic.Name.EqualsIgnoreCase(stored.Name))
                    TranslationService.ClearTranslation(context, stored.Name);
            }
            // Turning a false result into an exception stops the translation loop from running for
            // a topic that was not saved.
            if (!topic.Save(context)) throw new Exception("\"Save\" method of {0} returns \"false\".".FormatWith(typeof(IssueCategory).Name));

            for (int i = 0; i < translations.Count; i++)
            {
                // Text that is blank or only whitespace removes that language's translation
                // instead of storing an empty string.
                if (translations[i].Text.SafeTrim().IsEmpty())
                    TranslationService.ClearTranslation(context, topic.Name, translations[i].LanguageId);
                else
                    TranslationService.SaveTranslation(context, topic.Name, translations[i].LanguageId, translations[i].Text, false, userName);
            }
        }

        public static void Delete(DataContext context, string topicId)
        {
            // A false result from the delete is raised as an exception naming the id.
            if (!ObjectFabric.DeleteObject(typeof(IssueCategory), topicId, context))
                throw new Exception("\"Delete\" method of {0} with Id \"{1}\" returns \"false\".".FormatWith(typeof(IssueCategory).Name, topicId));
        }

        public static EmailPreview GetPreview(Issue issue, string subject, string template, string cultureId, DataContext context)
        {
            // A null issue gives an empty data array, so the template is still rendered, just
            // without context objects.
            var parameterData = issue != null ? issue.GetContextData(context) : new object[] { };
            return GetPreview(subject, template, cultureId, parameterData, context);
        }

        public static EmailPreview GetPreview(SchemeInstance schemeInstance, string subject, string template, string cultureId, DataContext context)
        {
            // Same fallback as the Issue overload: a null scheme instance renders with no context
            // objects.
            var parameterData = schemeInstance != null ? schemeInstance.GetAllObjects(context) : new object[] { };
            return GetPreview(subject, template, cultureId, parameterData, context);
        }

        #endregion Methods 

        #region Methods (2)

        // Private Methods (2) 

        private static EmailPreview GetPreview(string subject, string template, string cultureId, object[] contextData, DataContext context)
        {
            // Null subject and template become empty strings, so the steps below never see null.
            subject = subject ?? string.Empty;
            template = template ?? string.Empty;

            // Rendering runs inside a CultureDomain built from cultureId. The domain is disposed
            // when the block exits, including when an exception is thrown.
            using (new CultureDomain(cultureId, cultureId))
            {
                // A template without a <body> tag (checked ignoring case) is wrapped, so "Hi"
                // becomes "<body>Hi</body>". An empty template becomes "<body></body>", which then
                // triggers the placeholder in GetHtmlPreview.
                if (template.IndexOf("<body>", StringComparison.InvariantCultureIgnoreCase) == -1)
                    template = "<body>{0}</body>".FormatWith(template);

                var topicTemplatePart = new TopicTemplatePart(subject, template);
                return GetHtmlPreview(topicTemplatePart, contextData, context);
            }
        }

        private static EmailPreview GetHtmlPreview(TopicTemplatePart topicTemplatePart, object[] data, DataContext context)
        {
            var subject = topicTemplatePart.Subject.PrepareText(context, data);

            var body = topicTemplatePart.Body.PrepareText(context, data);
            // A body that renders to nothing is replaced with a paragraph carrying the
            // EMAIL_IS_EMPTY text, so the preview is never blank.
            if (body.EqualsIgnoreCase("<body></body>")) body = "<body><p class=\"empty-email\">{0}</p></body>".FormatWith(EMAIL_IS_EMPTY);
            // Strips the wrapper: 6 is the length of "<body>" and 13 is that plus the 7 of
            // "</body>". For example, "<body><p>x</p></body>" has length 21 and gives Substring(6,
            // 8), which is "<p>x</p>". This check is case-sensitive, so an upper-case <BODY> tag
            // stays in place.
            if (body.StartsWith("<body>") && body.EndsWith("</body>")) body = body.Substring(6, body.Length - 13);

            var plain = string.Empty;
            // If the plain-text conversion throws, the error is logged and the HTML body is
            // converted with HtmlToText instead, so a preview is still returned.
            try
            {
                plain = HtmlPartTemplate.GetPlain(context, body);
            }
            catch (Exception e)
            {
                Log.ForContext(typeof(SupportTopicService)).Error(e, "Conversation of template part is failed");
                plain = body.HtmlToText();
            }

            return new EmailPreview
            {
                Subject = subject,
                HtmlPreview = body,
                PlainPreview = plain
            };
        }
        #endregion Methods 
    }
}
