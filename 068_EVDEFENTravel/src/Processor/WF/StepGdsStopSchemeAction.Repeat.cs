/*
 * Stops processing by other GDS schemes by handing the configured scheme guids to a
 * StopGdsSchemeAction. The same guid list drives the title, the scheme-usage query and the
 * validation, which rejects an empty list, the step's own scheme, unknown schemes and scheme types
 * outside the three GDS types.
 */
using System.Runtime.Serialization;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Processor;
using Serilog;


namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Step to stop processing by other schemes
    /// </summary>
    public class StepGdsStopSchemeAction : ActionStep
    {
        public StepGdsStopSchemeAction() 
            : base(Log.ForContext<StepGdsStopSchemeAction>())
        {
        }

        /// <summary>
        /// Schemes whose processing is stopped
        /// </summary>
		[DataMember]
        public Guid[] SchemeGuids { get; set; }

        /// <inheritdoc />
        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // The guid list may be null here, so it is tested with a null-conditional check; guids
            // that do not resolve to a scheme are left out of the title.
            if (SchemeGuids?.Length > 0)
            {
                var names = SchemeGuids.Select(x => Scheme.GetEnabledOrLastActivated(x, context)?.Name)
                    .Where(x => x is not null)
                    .ToArray();

                if (names.Length == 1)
                {
                    Title = $"Stop processing by scheme '{names[0]}'";
                    return;
                }

                if (names.Length > 1)
                {
                    Title = $"Stop processing by schemes: {string.Join(", ", names.Select(x => $"'{x}'"))}";
                    return;
                }
            }
                
            // Used when the list is null or empty, or when none of the guids resolve to a scheme.
            Title = "Stop processing in another scheme";
        }

        /// <inheritdoc />
        public override bool HasProperties => true;

        /// <inheritdoc />
        public override Task<bool> IsUseSchemeAsync(DataContext context, Guid schemeGuid, CancellationToken ct)
        {
            // A null list reports false instead of throwing.
            return Task.FromResult(SchemeGuids?.Contains(schemeGuid) == true);
        }

        /// <inheritdoc />
        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
			// The action gets the whole guid array as is; the lookup and stopping are done inside
			// the action.
			return new StopGdsSchemeAction(SchemeGuids);
		}

        /// <inheritdoc />
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // A null or empty list is the only case that stops the check early.
            if (SchemeGuids == null || SchemeGuids.Length == 0)
            {
                Error.AddError("Need to select scheme");
                return;
            }

            // When no owning scheme is set, Guid.Empty is used for the comparison.
            var mySchemeGuid = Scheme?.SchemeGuid ?? Guid.Empty;

            foreach (var schemeGuid in SchemeGuids)
            {
                if (schemeGuid == mySchemeGuid)
                {
                    Error.AddError("You can not stop instances of your own scheme.");
                    // The loop continues, so one check can report every bad entry at once.
                    continue;
                }

                var scheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, context, ct)
                    .ConfigureAwait(false);

                if (scheme == null)
                {
                    Error.AddError($"Cannot get scheme with id: {schemeGuid}");
                }
                else if (scheme.SchemeType is not GdsSchemeType and not EVDEFEN.Travel.Processor.WF.TicketProcessing.GdsTktSchemeType and not EVDEFEN.Travel.Processor.WF.EmdProcessing.GdsEmdSchemeType)
                {
                    // Only the booking, ticket and EMD GDS scheme types are accepted; the message
                    // names the type that was found.
                    Error.AddError($"You can only use GDS-enabled schemes. The '{scheme.Name}' is of type '{scheme.SchemeType.DisplayName}'.");
                }
            }
        }
    }
}
