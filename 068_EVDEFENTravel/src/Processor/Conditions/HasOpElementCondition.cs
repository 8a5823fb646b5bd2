using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Class HasOpElementCondition
    /// </summary>
    /// <seealso cref="GdsBookingCondition" />
    [ConditionGroup(Group = "PnrProperties", Order = 3)]
    public class HasOpElementCondition : GdsBookingCondition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HasOpElementCondition"/> class.
        /// </summary>
        public HasOpElementCondition()
            : base("PNR_Props", true)
        {
        }

        /// <summary>
        /// Gets the name specific for UI.
        /// </summary>
        /// <value>The name of the display.</value>
        public override string DisplayName => "PNR has OP elements";

        /// <summary>
        /// Gets a value indicating whether this condition has properties.
        /// </summary>
        /// <value><c>true</c> if this condition has properties; otherwise, <c>false</c>.</value>
        public override bool HasProperties => false;

        /// <summary>
        /// Called the check asynchronous.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="checkData">The check data.</param>
        /// <param name="ct">The token to monitor cancellation requests.</param>
        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            // Base checks run first; the GDS rule below only adds its own error to theirs.
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // A scheme without a GDS variable reads as Undefined and so also gets the error.
            GdsEnum gds = checkData.GetValue(SchemeCheckVariableEnum.Gds, GdsEnum.Unknown);

            // Amadeus is the only GDS this condition accepts at scheme check time; any other GDS
            // adds an error.
            if (gds != GdsEnum.Amadeus)
            {
                Error.AddError($"This condition is for Amadeus only.");
            }
        }

        /// <summary>
        /// Called when [is accept] [the specified item].
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="book">The book.</param>
        /// <param name="session">The session.</param>
        /// <param name="context">The context.</param>
        /// <param name="restrictions">The restrictions.</param>
        /// <param name="ct">The token to monitor cancellation requests.</param>
        /// <returns>Task&lt;ConditionResultEx&gt;.</returns>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item, GdsBooking book, GdsSession session, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // A live session is needed to query the PNR. Without one this condition throws instead
            // of returning false.
            if (session is null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            var hasOp = await session.LazyHasOpElementAsync(context, book.PNR, ct).ConfigureAwait(false);
            // The lookup result maps straight to true or false. Unlike the ticket conditions, no
            // history entry is recorded here.
            return TrueFalse(hasOp);
        }
    }
}
