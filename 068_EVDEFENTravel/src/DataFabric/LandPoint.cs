using System;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// A stay on the ground between two flights of a route: where the traveller lands, where the
    /// next flight takes off (another place after a surface transfer), how long the stay is and
    /// the local time of that takeoff.
    /// </summary>
    public class LandPoint
    {
        public LandPoint(string landCode, string takeoffCode, TimeSpan landTime, DateTime takeoffLocalTime)
        {
            LandCode = landCode;
            TakeoffCode = takeoffCode;
            LandTime = landTime;
            TakeoffLocalTime = takeoffLocalTime;
        }

        public string LandCode { get; }

        public string TakeoffCode { get; }

        public TimeSpan LandTime { get; }

        public DateTime TakeoffLocalTime { get; }
    }
}
