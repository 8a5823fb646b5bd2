/*
 * Changes the ticketing time limit element identified by a previous key in modify phase 0. It
 * turns the requested date and optional office into one ActionStatus inside a UniversalUpdate. The
 * status and date format depend on the session's GDS.
 */
using System;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class UpdateTkOperation : TravelportOperationBase
    {
        /// <summary>
        /// Supplies the date and office. When it has no date, no items are produced.
        /// </summary>
        private TkElementUpdate _tkUpdate;
        private string _previousTkKey;

        public UpdateTkOperation(TkElementUpdate tkUpdate, string previousTkKey)
        {
            _tkUpdate = tkUpdate;
            _previousTkKey = previousTkKey;
        }

        /// <summary>
        /// Returns null outside phase 0 and when no date is set, even though HasItems reports phase
        /// 0.
        /// </summary>
        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber,
            bool isLastOp)
        {
            if (phaseNumber != 0)
                return null;

            if (!_tkUpdate.DateTime.HasValue)
                return null;

            // TKXL is the default. Galileo always uses ACTIVE, and so does Sabre when a time of
            // day is given.
            ActionStatusType1 status = ActionStatusType1.TKXL;
            string ticketDate = _tkUpdate.DateTime.Value.ToString("yyyy-MM-dd");
            if (session.GDSType == GdsEnum.Galileo)
                status = ActionStatusType1.ACTIVE;
            if (session.GDSType == GdsEnum.Sabre && _tkUpdate.DateTime.Value.TimeOfDay != TimeSpan.Zero)
            {
                status = ActionStatusType1.ACTIVE;
                // Sabre keeps the time only when it is not midnight. For example, 14:30 gives
                // "yyyy-MM-ddT14:30:00", while midnight stays date-only with status TKXL.
                ticketDate = _tkUpdate.DateTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
            }

            ActionStatus1 acs = new ActionStatus1()
            {
                Type = status,
                TicketDate = ticketDate,
                Key = _previousTkKey
            };

            // The pseudo city code is sent only when a non-blank office is given.
            if (!string.IsNullOrWhiteSpace(_tkUpdate.Office))
            {
                acs.PseudoCityCode = _tkUpdate.Office;
            }

            

            UniversalUpdate universalUpdate = new UniversalUpdate()
            {
                Items = new object[] { acs }
            };
            return new object[] { universalUpdate };
        }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 0;
        }
    }
}
