/*
 * Removes a chosen set of tags from a scheme instance. OnCheckAsync validates the tag ids against
 * DashboardSettings, BuildTitle turns them into a readable title for the scheme type, and
 * GetAction hands them to a ClearTagAction. The legacy single TagId property feeds TagsId, so
 * older serialized data still loads.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.Processor.Actions;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Processor.WF
{
    [Obsolete("Use EVDEFEN.Travel.Processor.WF.ClearTagsStep")]
    [DataContract]
    public class ClearTagStep : ActionStep
    {
        public ClearTagStep() : base(Log.ForContext<ClearTagStep>())
        {
        }

        public override bool HasProperties => true;

        [Obsolete("For back compatibility only", true)]
        [DataMember]
        public int? TagId
        {
            // Reads always give null; only the setter matters, turning an old single id into a
            // one-element TagsId.
            get => null;
            set
            {
                // A null value leaves TagsId untouched.
                if (value != null) TagsId = new[] { value.Value };
            }
        }

        [DataMember]
        public int[] TagsId { get; set; }

        public override void BuildTitle(DataContext context, String schemeTypeName = null)
        {
            // A null TagsId makes this comparison false, so it falls through to the generic
            // titles.
            if (TagsId?.Length > 0)
            {
                // Ids missing from settings are left out of the title, and unnamed tags show as
                // their id. For ids {3,7}, with tag 3 named VIP and tag 7 unnamed, this gives
                // 'VIP', '#7'. Singular or plural still follows the count of ids, not of names
                // found.
                var tags = DashboardSettings.Tags.Tags
                    .Where(x => TagsId.Contains(x.Id))
                    .Select(x => "'" + (x.Name ?? $"#{x.Id}") + "'");
                var strTags = String.Join(", ", tags);

                // The ticket and EMD names are tested before the general "Gds" prefix, since that
                // prefix would also match them. A null scheme name gives the processing wording.
                if (schemeTypeName == "GdsTktSchemeType")
                    Title = TagsId.Length == 1 ? $"Remove tag {strTags} from ticket instance" : $"Remove tags {strTags} from ticket instance";
                else if (schemeTypeName == "GdsEmdSchemeType")
                    Title = TagsId.Length == 1 ? $"Remove tag {strTags} from EMD instance" : $"Remove tags {strTags} from EMD instance";
                else if (schemeTypeName?.StartsWith("Gds", StringComparison.Ordinal) ?? false)
                    Title = TagsId.Length == 1 ? $"Remove tag {strTags} from reservation instance" : $"Remove tags {strTags} from reservation instance";
                else
                    Title = TagsId.Length == 1 ? $"Remove tag {strTags} from processing instance" : $"Remove tags {strTags} from processing instance";
            }
            else
            {
                if (schemeTypeName == "GdsTktSchemeType")
                    Title = "Remove tags from ticket instance";
                else if (schemeTypeName == "GdsEmdSchemeType")
                    Title = "Remove tags from EMD instance";
                else if (schemeTypeName?.StartsWith("Gds", StringComparison.Ordinal) ?? false)
                    Title = "Remove tags from reservation instance";
                else
                   Title = "Remove tags from processing instance";
            }
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Base checks run first, and errors collect in Error.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            
            if (TagsId == null || TagsId.Length == 0)
            {
                Error.AddError("Tags must be specified for deletion.");
                return;
            }

            // With no tags configured, every id would be reported as deleted, so one general
            // message is given instead.
            if (DashboardSettings.Tags.Tags.Count == 0)
            {
                Error.AddError("No tags defined in system.");
                return;
            }
            
            // TagId must be defined in tags settings 
            var deleted = TagsId.Where(x => DashboardSettings.Tags.Tags.All(y => y.Id != x)).ToArray();
            // For TagsId {2,9} with only tag 2 defined, the message is "Deleted tag is specified
            // ('9').".
            if (deleted.Length > 0)
                Error.AddError($"Deleted tag is specified ({String.Join(", ", deleted.Select(x => $"'{x}'"))}).");
        }

        /// <summary>
        /// A null TagsId becomes an empty array, so the action never receives null.
        /// </summary>
        protected override ActionBase GetAction(SchemeInstance instance, DataContext context) =>
            new ClearTagAction(TagsId ?? Array.Empty<int>());
    }
}
