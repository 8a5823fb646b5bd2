/*
 * Base for a Travelport operation that supplies the items for a universal record modify in each
 * phase. Subclasses say through HasItems whether a phase has work, and they may set a stop error
 * or ask for special credentials.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;


namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract class TravelportOperationBase
    {
        /// <summary>
        /// Both flags start cleared, and only derived classes can change them.
        /// </summary>
        public TravelportOperationBase()
        {
            UseSpecialCredentials = false;
            StopFurtherProcessingError = null;
        }
        
        public abstract object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp);

        public abstract bool HasItems(int phaseNumber);

        public string StopFurtherProcessingError { get; protected set; }
        public bool UseSpecialCredentials { get; protected set; }
    }
}
