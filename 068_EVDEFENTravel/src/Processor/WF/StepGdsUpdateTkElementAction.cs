/*
 * Runs a ticketing (TK) element update on a GDS booking as a workflow step. It copies its
 * configured properties into a GdsUpdateTkElementAction, runs that action, and routes the workflow
 * to the OK or Fail exit based on the result state. BuildTitle derives a display title from the
 * date mode, the day count and the skip flag.
 */
using Serilog;
using System;
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.Actions;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix.Similar;
using System.Runtime.Serialization;

namespace EVDEFEN.Travel.Processor.WF
{
    public class StepGdsUpdateTkElementAction : GdsActionStepBase
    {
        /// <summary>
        /// Passes the ER end-use and a logger tagged with this type to the base step, then turns
        /// SkipIfTicketed off.
        /// </summary>
        public StepGdsUpdateTkElementAction() : base(GdsActionEndUseEnum.ER, Log.ForContext<StepGdsUpdateTkElementAction>())
        {
            SkipIfTicketed = false;
        }

        [DataMember]
        [SimilarAttribute]
        public UpdateTkDateTypeEnum UpdateTkDateType { get; set; }
        /// <summary>
        /// The title shows Days only in the FromCurrentDate and DaysBeforeDeparture modes, but the
        /// action receives it in every mode.
        /// </summary>
        [DataMember]
        [SimilarAttribute]
        public int Days { get; set; }
        [DataMember]
        [SimilarAttribute]
        public DateTime? DateTime { get; set; }
        [DataMember]
        [SimilarAttribute]
        public TimeSpan? Time { get; set; }
        [DataMember]
        [SimilarAttribute]
        public bool SkipIfTicketed { get; set; }
        [DataMember]
        [SimilarAttribute]
        public string FreeText { get; set; }
        [DataMember]
        [SimilarAttribute]
        public string Office { get; set; }
        [DataMember]
        [SimilarAttribute]
        public int? QueueNumber { get; set; }
        [DataMember]
        [SimilarAttribute]
        public bool OverrideData { get; set; }

        public override bool HasProperties { get { return true; } }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // Any mode outside these four cases leaves Title unchanged. For example,
            // DaysBeforeDeparture with Days = 3 gives "Update TK element from Departure - 3 days".
            switch (UpdateTkDateType)
            {
                case UpdateTkDateTypeEnum.ExactDateTime:
                    Title = "Update TK element";
                    break;
                case UpdateTkDateTypeEnum.Ttl:
                    Title = "Update TK element with TTL";
                    break;
                case UpdateTkDateTypeEnum.FromCurrentDate:
                    Title = $"Update TK element from Current time + {Days} days";
                    break;
                case UpdateTkDateTypeEnum.DaysBeforeDeparture:
                    Title = $"Update TK element from Departure - {Days} days";
                    break;
            }

            // The suffix is appended after the mode text, so it applies in every mode.
            if (SkipIfTicketed) Title += " (skip if ticketed)";
        }

        public override Type[] SupportedMainTypes
        {
            get
            {
                return new Type[] { typeof(GdsBooking) };
            }
        }

        protected override StepLink[] OnBuildExits()
        {
            // ProcessResultAsync picks exits by position, so OK must stay first and Fail second.
            return new List<StepLink>()
            {
                new StepLink ("OK", ExitPositionEnum.Right, true, null),
                new StepLink ("Fail", ExitPositionEnum.Bottom, false, null),
            }.ToArray();
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // The date settings go through the constructor, while the office, queue, free-text and
            // override settings are set through the initializer.
            var action = new GdsUpdateTkElementAction(UpdateTkDateType, Days, SkipIfTicketed, DateTime, Time)
            {
                FreeText = FreeText,
                Office = Office,
                QueueNumber = QueueNumber,
                OverrideData = OverrideData,
            };

            var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            return await ProcessResultAsync(context, instance, result).ConfigureAwait(false);
        }

        private Task<StepLink> ProcessResultAsync(DataContext context, SchemeInstance instance, ActionResultAnswer result)
        {
            // Only the Ok state leads to the OK exit; every other state goes to Fail. Both results
            // are already-completed tasks.
            if (result.State == ActionStateEnum.Ok)
                return Task.FromResult(Exits[0]);
            else
                return Task.FromResult(Exits[1]);
        }
    }
}
