/*
 * Builds a view of an IssueCategory with its name and description translated through the data
 * context, and its category type text split into separate trimmed values, for example "A, B"
 * becoming ["A", "B"].
 */
using System.Linq;
using BrivoLio;
using BrivoLio.Translate;
using EVDEFEN.Support.DataFabric;
using static BrivoLio.Translate.TranslateStringExtender;

namespace EVDEFEN.Web.TravelClient.Models.Support
{
    public class SupportIssueCategory
    {
        public SupportIssueCategory(DataContext context, IssueCategory category)
        {
            this.Id = category.Id;
            this.Name = category.Name.Translate(context);
            this.Desciption = category.Desciption.Translate(context);
            // Splitting on commas and trimming turns the combined type text into one entry per
            // value.
            this.IssueCategoryTypes = category.IssueCategoryType.ToString().Split(',').Select(x=>x.Trim()).ToArray();
        }

        public string Id { get; set; }

        public string Name { get; set; }

        public string Desciption { get; set; }

        public string[] IssueCategoryTypes { get; set; }
    }
}
