/*
 * Declares access to topic templates. It can list all templates, or list reply templates depending
 * on whether a booking exists. It resolves either a stored template by id or a raw template string
 * against context objects for a culture id, and lists the cultures of a set of templates.
 */
using System.Collections.Generic;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.Services.TopicTemplates.Data;
using EVDEFEN.Web.TravelAdmin.Services.Templates.Data;

namespace EVDEFEN.Web.TravelAdmin.Services.Templates
{
    public interface ITemplateService
    {
        IList<TopicTemplate> GetAll();

        IList<TopicTemplateListItem> GetReplyTemplates(bool hasBooking);

        /// <summary>
        /// contextObjects has the same form as the array IConversationService.GetContextObjects
        /// returns.
        /// </summary>
        string Resolve(object[] contextObjects, string templateId, string cultureId);

        string ResolveTemplateString(object[] contextObjects, string templateString, string cultureId);

        IList<TemplateCulture> GetCultures(IList<TopicTemplateListItem> templates);
    }
}
