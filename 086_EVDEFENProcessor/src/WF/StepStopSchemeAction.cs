/*
 * Stops instances of other schemes. The targets are the SchemeGuids array plus the single
 * SchemeGuid, merged by GetSchemeGuids and handed to StopSchemeAction. The check requires at least
 * one target, rejects this step's own scheme and reports each Id that cannot be resolved.
 */
using System;
using BrivoLio;
using System.Threading.Tasks;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using CheckData = EVDEFEN.Processor.WF.CheckData;
using Serilog;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EVDEFEN.Processor.WF
{
    public class StepStopSchemeAction : ActionStep
    {
        public StepStopSchemeAction() : base(Log.ForContext<StepStopSchemeAction>())
        {
        }
        
        [DataMember]
        public Guid? SchemeGuid { get; set; }
        [DataMember]
        public Guid[] SchemeGuids { get; set; }

        /// <summary>
        /// Only the single SchemeGuid affects the title. A step set up only through SchemeGuids
        /// gets the generic title.
        /// </summary>
        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            if (SchemeGuid != null && SchemeGuid != Guid.Empty &&
                Scheme.GetEnabledOrLastActivated(SchemeGuid.Value, context) is { } scheme)
            {
                Title = $"Stop processing by scheme '{scheme.Name}'";
                return;
            }

            Title = "Stop processing by another scheme";
        }

        public override bool HasProperties => true;

        protected override ActionBase GetAction(SchemeInstance instance, DataContext context)
        {
            var schemeGuids = GetSchemeGuids();
            return new StopSchemeAction(schemeGuids);
        }

        /// <summary>
        /// Copies the array and appends the single Id without removing duplicates. For example,
        /// SchemeGuids [A, B] and SchemeGuid B give [A, B, B]. The result is empty only when both
        /// are unset.
        /// </summary>
        private Guid[] GetSchemeGuids()
        {
            var schemeGuids = SchemeGuids == null ? new List<Guid>() : new List<Guid>(SchemeGuids);
            if (SchemeGuid.HasValue)
                schemeGuids.Add(SchemeGuid.Value);
            return schemeGuids.ToArray();
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            var schemeGuids = GetSchemeGuids();
            if(schemeGuids.Length == 0)
            {
                Error.AddError("Need to select scheme");
            }
            else
            {
                // Without a scheme, this falls back to Guid.Empty, so a target of Guid.Empty is
                // then reported as the own scheme.
                var mySchemeGuid = Scheme?.SchemeGuid ?? Guid.Empty;
                // Each target is checked separately, so one step can collect several errors, one
                // per bad Id.
                foreach(var guid in schemeGuids)
                {
                    if (guid == mySchemeGuid)
                    {
                        Error.AddError("You can not stop instances of your own scheme.");
                        continue;
                    }
                    if (await Scheme.GetEnabledOrLastActivatedAsync(guid, context, ct).ConfigureAwait(false) is not { })
                    {
                        Error.AddError($"Cannot get scheme with id: {guid}");
                    }
                }
            }
        }
    }

}
