using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Processor.WF
{
    /// <summary>
    /// Add tag step
    /// </summary>
    [Obsolete("Use EVDEFEN.Travel.Processor.WF.SetTagsStep")]
    public class SetTagStep : ActionStep
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SetTagStep() : base(Serilog.Log.ForContext<SetTagStep>()) { }

        /// <summary>
        /// Always has property
        /// </summary>
        public override bool HasProperties => true;

        /// <summary>
        /// Description of the step
        /// </summary>
        public override string Description => "Add tag.";

        /// <summary>
        /// ID of tag that will be added...
        /// </summary>
        [DataMember]
        public int TagId { get; set; }


        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // A tag Id of zero or less means no tag is chosen, so the title leaves the tag name
            // out.
            if (TagId > 0)
            {
                // A tag missing from the dashboard settings is shown as "#" plus its Id, e.g.
                // "#42", so the title still works after the tag is deleted.
                var tagName = DashboardSettings.Tags.Tags.FirstOrDefault(x => x.Id == TagId)
                    ?.Name ?? $"#{TagId}";

                // Ticket and EMD scheme types are matched exactly before the general "Gds" prefix,
                // since both names also start with "Gds" and would otherwise get the reservation
                // title.
                if (schemeTypeName == "GdsTktSchemeType")
                    Title = "Tag ticket instance as '" + tagName + "'";
                else if (schemeTypeName == "GdsEmdSchemeType")
                    Title = "Tag EMD instance as '" + tagName + "'";
                else if (schemeTypeName?.StartsWith("Gds", StringComparison.Ordinal) ?? false)
                    Title = "Tag reservation instance as '" + tagName + "'";
                else
                    Title = "Tag processing instance as '" + tagName + "'";
            }
            else
            {
                if (schemeTypeName == "GdsTktSchemeType")
                    Title = "Tag ticket instance";
                else if (schemeTypeName == "GdsEmdSchemeType")
                    Title = "Tag EMD instance";
                else if (schemeTypeName?.StartsWith("Gds", StringComparison.Ordinal) ?? false)
                    Title = "Tag reservation instance";
                else
                    Title = "Tag processing instance";
            }
        }

        /// <summary>
        /// Specified check logic for this step.
        /// </summary>
        /// <param name="context">Database context</param>
        /// <param name="checkData">Information about scheme instances</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>task that performs checking.</returns>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // Non-positive Ids are reported as unset, and an Id not found in the current tag list
            // as deleted; both are errors, so the scheme fails the check.
            if (TagId <= 0)
                Error.AddError("No tag to set specified.");            
            else if (DashboardSettings.Tags.Tags.All(x => x.Id != TagId))
                Error.AddError("Deleted tag to set specified.");
        }

        /// <summary>
        /// Get action for this step
        /// </summary>
        /// <param name="instance">Process scheme instance</param>
        /// <param name="context">Database context</param>
        /// <returns>Action for execution</returns>
        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            return new SetTagAction(TagId);
        }
    }
}
