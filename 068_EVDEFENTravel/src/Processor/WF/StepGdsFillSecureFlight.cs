/*
 * A workflow step that runs a GDS action to fill in Secure Flight or APIS passenger data, then
 * maps the action's result state onto one of two exits. The check phase requires Completeness to
 * be SecureFlight or APIS. Three overloads of OnMakeGdsActionStepAsync, for a booking, a ticket
 * and an EMD, do the same work. Each builds the action from Completeness, AllowFakeData and
 * ActionEnd, then sends Error or Fail to Exits[1] and Success to Exits[0].
 */
using System.Runtime.Serialization;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Шаг заполнения секьюр-флайт, АПИС через GDS.
    /// </summary>
    public class StepGdsFillSecureFlight : GdsActionStepBase
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public StepGdsFillSecureFlight()
          : base(GdsActionEndUseEnum.Choose_ER_E, Serilog.Log.ForContext<StepGdsFillSecureFlight>())
        { }

        public override bool HasProperties => true;

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            Title = "Add SFPD/APIS";
        }

        #region Input

        /// <summary>
        /// Завершенность.
        /// </summary>
        [DataMember]
        [Similar]
        public GdsPersonInfoCompletenessEnum Completeness { get; set; }

        /// <summary>
        /// Разрешено выдумывать данные.
        /// </summary>
        [DataMember]
        [Similar]
        public bool AllowFakeData { get; set; }

        /// <summary>
        /// The order of the exits matters because the action overloads pick exits by index: 0 is OK
        /// and 1 is Fail. Swapping these entries would swap the routing.
        /// </summary>
        protected override StepLink[] OnBuildExits()
        {
            return
            [
                new StepLink("OK", ExitPositionEnum.RightTop, true),
                new StepLink("Fail", ExitPositionEnum.RightBottom, false)
            ];
        }

        #endregion

        protected override Task OnCheckAsync(DataContext context, CheckData checkData, System.Threading.CancellationToken ct)
        {
            // Any value other than these two, including the enum's other members, records an
            // error. The base check still runs afterwards either way.
            if (Completeness != GdsPersonInfoCompletenessEnum.SecureFlight && Completeness != GdsPersonInfoCompletenessEnum.APIS)
            {
                Error.AddError("Set the required level of information (SFPD or APIS)");
            }
            
            return base.OnCheckAsync(context, checkData, ct);
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            // Only the step's own settings reach the action. The booking and session arguments are
            // not passed to it, so the action works from the instance and context.
            GdsFillSecureFlightAction action = new GdsFillSecureFlightAction(Completeness, AllowFakeData, ActionEnd);

            var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

            // Если что-то пошло не так - переходим в Fail.
            if (result.State == ActionStateEnum.Error || result.State == ActionStateEnum.Fail) return Exits[1];

            // Если всё хорошо - в Ок.
            if (result.State == ActionStateEnum.Success) return Exits[0];

            // A result state that is neither Success nor Error/Fail returns no exit link at all.
            return null;
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            // Identical to the booking overload; the ticket argument is not used when building or
            // running the action.
            GdsFillSecureFlightAction action = new GdsFillSecureFlightAction(Completeness, AllowFakeData, ActionEnd);

            var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

            // Если что-то пошло не так - переходим в Fail.
            if (result.State == ActionStateEnum.Error || result.State == ActionStateEnum.Fail) return Exits[1];

            // Если всё хорошо - в Ок.
            if (result.State == ActionStateEnum.Success) return Exits[0];

            // As in the booking overload, other result states yield null.
            return null;
        }

        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, System.Threading.CancellationToken ct)
        {
            // Identical to the booking overload; the EMD argument is not used by the action.
            GdsFillSecureFlightAction action = new GdsFillSecureFlightAction(Completeness, AllowFakeData, ActionEnd);

            var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);

            // Если что-то пошло не так - переходим в Fail.
            if (result.State == ActionStateEnum.Error || result.State == ActionStateEnum.Fail) return Exits[1];

            // Если всё хорошо - в Ок.
            if (result.State == ActionStateEnum.Success) return Exits[0];

            return null;
        }
    }
}
