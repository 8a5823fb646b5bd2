/*
 * Gives the header of an FAQ topic without its body. It holds the category id and translated name,
 * and the subject prepared in the language chosen by SelectPart, with line breaks and tabs turned
 * into spaces and double quotes into single quotes.
 */
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Translate;
using BelbeRix;

namespace EVDEFEN.Web.TravelClient.Models.Support
{
    public class FaqTopicHeader
    {
        public FaqTopicHeader(DataContext context, TopicTemplate topic, object[] data)
        {
            Id = topic.Id;
            CategoryId = topic.CategoryId;
            // CategoryName is null when no category tag has the topic's CategoryId.
            CategoryName = SupportSettings.Categories.Tags.FirstOrDefault(x => x.Id == topic.CategoryId)?.Name.Translate(context);

            string language = BelbeRix.CallDataContext.UICultureId;
            TopicTemplatePart part = topic.SelectPart(ref language);
            using (new CultureDomain(language))
            {
                Subject = part.Subject.PrepareText(context, data).Replace('\n', ' ').Replace('\r', ' ').Replace('\t', ' ').Replace('"', '\'');
            }
        }

        public string Id { get; set; }
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string Subject { get; set; }
    }
}
