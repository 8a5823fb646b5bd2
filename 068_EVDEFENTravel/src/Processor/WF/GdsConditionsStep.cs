using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>Conditions step of the reservation scheme types; the allowed conditions come from
    /// the scheme's <see cref="SchemeType"/>.</summary>
    public class GdsConditionsStep : ConditionsStep
    {
        /// <summary>Creates the step</summary>
        public GdsConditionsStep()
            : base(Serilog.Log.ForContext<GdsConditionsStep>())
        {
        }

        /// <summary>Condition types allowed by the scheme type</summary>
        public override System.Type[] PossibleConditionTypes => Scheme.SchemeType.PossibleConditionTypes;
    }
}
