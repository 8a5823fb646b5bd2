/*
 * Deletes general remarks by key during phase 1, with one UniversalDelete for each key given to
 * the constructor. Neither the record nor the session is read, and the deletes come back in the
 * same order as the keys.
 */
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre;
using EVDEFEN.Travel.Travelport.Operation;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation
{
    public class RemoveRemarkOperation : TravelportOperationBase
    {
        readonly string[] _remarkKeys;

        public RemoveRemarkOperation(string[] remarkKeys)
        {
            _remarkKeys = remarkKeys;
        }

        public override bool HasItems(int phaseNumber)
        {
            return phaseNumber == 1;
        }

        public override object[] GetUniversalModifyItems(DataContext context, GdsSession session, UniversalRecord record, int phaseNumber, bool isLastOp)
        {
            if (phaseNumber != 1)
                return null;
            // delete remark
            return _remarkKeys
                .Select(x => new UniversalDelete { Element = typeElement.GeneralRemark, Key = x })
                .ToArray();
        }
    }
}
