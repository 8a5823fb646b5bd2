/*
 * Renders a support topic template into a single-line FAQ entry. The category name is looked up
 * among the support category tags and translated. The template part for the UI culture is then
 * selected, and its subject and body are filled from data.
 */
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BelbeRix;

namespace EVDEFEN.Web.TravelClient.Models.Support
{
    public class FaqTopic
    {
        public FaqTopic(DataContext context, TopicTemplate topic, object[] data)
        {
            Id = topic.Id;
            CategoryId = topic.CategoryId;
            CategoryName = SupportSettings.Categories.Tags.FirstOrDefault(x => x.Id == topic.CategoryId)?.Name.Translate(context);

            string language = BelbeRix.CallDataContext.UICultureId;
            // language is passed by ref, so the value SelectPart leaves in it, not necessarily the
            // UI culture, scopes the CultureDomain below.
            TopicTemplatePart part = topic.SelectPart(ref language);
            using (new CultureDomain(language))
            {
                // Line breaks and tabs become spaces and double quotes become single quotes, so
                // the subject and body each fit on one line.
                Subject = part.Subject.PrepareText(context, data).Replace('\n', ' ').Replace('\r', ' ').Replace('\t', ' ').Replace('"', '\'');
                Text = part.Body.PrepareBodyText(context, data).Replace('\n', ' ').Replace('\r', ' ').Replace('\t', ' ').Replace('"', '\'');
            }
        }

        public string Id { get; set; }
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
    }
}
