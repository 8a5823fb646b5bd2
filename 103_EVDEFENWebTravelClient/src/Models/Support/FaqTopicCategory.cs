/*
 * Wraps a support category tag as its id plus its name translated through the context.
 */
using BrivoLio;
using BrivoLio.Tags;
using BrivoLio.Translate;

namespace EVDEFEN.Web.TravelClient.Models.Support
{
    public class FaqTopicCategory
    {
        public FaqTopicCategory(DataContext context, Tag tag)
        {
            Id = tag.Id;
            Name = tag.Name.Translate(context);
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}
