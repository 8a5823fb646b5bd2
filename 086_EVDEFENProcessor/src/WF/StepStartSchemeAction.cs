/*
 * Starts processing by another scheme. The selected scheme, wake-up and restart flags and start
 * delay are stored as data members, and GetAction passes them to a StartSchemeAction. The title
 * names the target scheme when it can be resolved. The check reports a missing selection, a
 * deleted or unknown scheme, and a target whose scheme type cannot take items from this scheme's
 * type.
 */
using System;
using BrivoLio;
using System.Threading.Tasks;
using BelbeRix.Similar;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EVDEFEN.I18n;
using CheckData = EVDEFEN.Processor.WF.CheckData;
using Serilog;
using System.Threading;

namespace EVDEFEN.Processor.WF
{
    public class StepStartSchemeAction : ActionStep
    {
        public StepStartSchemeAction() : base(Log.ForContext<StepStartSchemeAction>())
        {
            // New steps start after five seconds unless StartDelay is changed.
            StartDelay = TimeSpan.FromSeconds(5);
        }
        
        [DataMember, Similar]
        public Guid? SchemeGuid { get; set; }
        
        [DataMember, Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.StepStartSchemeAction_WakeupImmediately))]
        public bool WakeupImmediately { get; set; }

        [DataMember, Similar]
        [Display(ResourceType = typeof(GlobalStrings), Name=nameof(GlobalStrings.StepStartSchemeAction_RestartCompleted))]
        public bool RestartCompleted { get; set; }

        [DataMember, Similar]
        public TimeSpan StartDelay { get; set; }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // Falls back to the generic name when no scheme is selected, the Guid is empty, or no
            // enabled or last activated version is found.
            if (SchemeGuid != null && SchemeGuid != Guid.Empty &&
                Scheme.GetEnabledOrLastActivated(SchemeGuid.Value, context) is { } scheme)
            {
                Title = string.Format(GlobalStrings.StartSchemeAction_DisplaySchemeName, scheme.Name);
                return;
            }

            Title = GlobalStrings.StartSchemeAction_DisplayName;
        }

        public override bool HasProperties => true;

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            return new StartSchemeAction(SchemeGuid, WakeupImmediately, RestartCompleted, StartDelay);
        }

        /// <summary>
        /// Base checks run first, and their errors stay in the same Error.
        /// </summary>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (SchemeGuid == null || SchemeGuid == Guid.Empty)
                Error.AddError("Need to select scheme");
            else
            {
                // The first lookup passes true. If it finds nothing but the plain lookup does, the
                // scheme is reported as deleted; if neither finds it, its identifier is reported
                // as unknown.
                if (Scheme.Get(SchemeGuid.ToString(), context, true) is not { } scheme)
                {
                    if (Scheme.Get(SchemeGuid.ToString(), context) is { } deletedScheme)
                        Error.AddError("The scheme \"" + deletedScheme.Name + "\" was deleted.");
                    else Error.AddError(
                        $"The scheme with the given identifier ({SchemeGuid}) was not found.");
                }
                else
                {
                    // The target scheme type decides whether it accepts items from this scheme's
                    // type, which is null when this step has no scheme.
                    if (!scheme.SchemeType.CanProcessMainItemFrom(this.Scheme?.SchemeType))
                        Error.AddError("The scheme \"" + scheme.Name +
                                       "\" cannot process item from this scheme.");
                }
            }
        }
    }

}
