namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession
    {
        private sealed partial class ExceptionPredicates
        {
            /// <summary>
            /// The predicates hold no state, so one shared instance serves the commit and
            /// baggage checks.
            /// </summary>
            internal static readonly ExceptionPredicates CommitExceptionChecks = new ExceptionPredicates();
        }
    }
}
