/*
 * Reads topic templates and renders template text against context objects. Resolve gets the body
 * of the part in the requested culture from GetTemplateBody and passes it to
 * ResolveTemplateString. That method wraps the text in a body element if needed, renders it as an
 * HTML template under the culture and unwraps the result. GetCultures turns the cultures found in
 * template parts into TemplateCulture items with display names. Every read goes through one
 * injected context whose cache use is switched off in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Identity;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Travel.Services.TopicTemplates;
using EVDEFEN.Travel.Services.TopicTemplates.Data;
using EVDEFEN.Web.TravelAdmin.Services.Helpers;
using EVDEFEN.Web.TravelAdmin.Services.Templates.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Templates
{
    public class TemplateService : ITemplateService
    {
        private readonly DataContext _context;
        private readonly IUserStore<ApplicationUser> _userStore;

        // ===================================================================================
        // Constructor
        // ===================================================================================
        public TemplateService(DiDataContext context, IUserStore<ApplicationUser> userStore)
        {
            // Cache use is switched off on the injected context before it is stored, and every
            // call here goes through that context.
            context.CacheUse = CacheUseHint.None;
            _context = context;
            _userStore = userStore;
        }

        // ===================================================================================
        // GetAll
        // ===================================================================================
        public IList<TopicTemplate> GetAll()
        {
            var result = TopicTemplate.GetAllTemplates(_context).OrderBy(n => n.Name).ToList();            
            return result;
        }

        // ===================================================================================
        // GetReplyTemplates
        // ===================================================================================
        public IList<TopicTemplateListItem> GetReplyTemplates(bool hasBooking)
        {
            // A request with a booking passes null as the filter to GetReplyList; one without a
            // booking passes false.
            return TopicTemplateService.GetReplyList(_context, hasBooking ? null : false);
        }

        // ===================================================================================
        // Resolve
        // ===================================================================================
        public string Resolve(object[] contextObjects, string templateId, string cultureId)
        {
            var templateString = GetTemplateBody(templateId, cultureId, _context);
            return ResolveTemplateString(contextObjects, templateString, cultureId);
        }

        // ===================================================================================
        // ResolveTemplateString
        // ===================================================================================
        public string ResolveTemplateString(object[] contextObjects, string templateString, string cultureId)
        {
            // An empty template yields an empty string without rendering.
            if (templateString.IsEmpty()) return string.Empty;

            // Text with no body tag, in any letter case, is wrapped, so Hi becomes
            // <body>Hi</body>.
            if (templateString.IndexOf("<body>", StringComparison.InvariantCultureIgnoreCase) == -1)
                templateString = "<body>{0}</body>".FormatWith(templateString);

            using (new CultureDomain(cultureId))
            {
                var template = new HtmlTemplate { TemplateString = templateString };

                var result = template.PrepareText(_context, contextObjects);
                // Strips the exact 6-character <body> and 7-character </body>. For example,
                // <body>Hi</body> has length 15, so Substring(6, 2) returns Hi. Output with other
                // casing or with content outside the tags is returned whole.
                if (result.StartsWith("<body>") && result.EndsWith("</body>"))
                    result = result.Substring(6, result.Length - 13);
                return result;
            }
        }

        // ===================================================================================
        // GetTemplateBody
        // ===================================================================================
        private static string GetTemplateBody(string templateId, string cultureId, DataContext context)
        {
            var template = TopicTemplateService.GetDetails(context, templateId);

            // Returns the first part whose culture matches ignoring case. Null parts are skipped,
            // and a matching part without a body gives an empty string.
            foreach (string key in template.Templates.Keys)
            {
                var templatePart = template.Templates[key];
                if (templatePart?.Culture.EqualsIgnoreCase(cultureId) == true)                
                    return template.Templates[key].Body?.TemplateString ?? "";
            }

            // A missing culture is an error, whereas an empty body is not.
            throw new Exception($"Unable to get topic template \"{templateId}\" for \"{cultureId}\" culture.");
        }

        // ===================================================================================
        // GetCultures
        // ===================================================================================
        public IList<TemplateCulture> GetCultures(IList<TopicTemplateListItem> templates)
        {            
            // Collects the culture of every part in every template, duplicates included. Only
            // distinct codes that parse as cultures are kept.
            var cultureIds = new List<string>();
            foreach (var group in templates)            
                foreach (var part in group.Parts.Values)                
                    cultureIds.Add(part.Culture);

            var cultures = cultureIds
                .Distinct()
                .Select(n => CultureHelper.GetCultureInfo(n))
                .Where(n => n != null)
                .ToArray();

            // ReSharper disable once ReplaceWithSingleCallToSelect
            var result = new List<TemplateCulture>();
            foreach (var culture in cultures)            
                result.Add(new TemplateCulture(culture)
                {
                    DisplayName = cultures.Count(n => n.TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName) > 1
                        ? culture.DisplayName
                        : CultureHelper.GetCultureName(culture)
                });
            
            return result;
        }
    }
}
