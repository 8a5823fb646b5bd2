/*
 * Plain data holder pairing a baggage condition with a tattoo range.
 */
using System;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class BaggageAllowance
    {
        public String baggageCondition;
        public int segmentTattooStart;

        public int segmentTattooEnd;
    }
}
