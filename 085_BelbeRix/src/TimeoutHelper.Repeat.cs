/*
 * Gives the time left of a requested timeout after elapsed time. -1 means infinite unless
 * breakAfter caps it, 0 stays 0, and positive values shrink but never below zero.
 */
using System;
using System.Linq;

namespace BelbeRix
{
    public static class TimeoutHelper
    {
        public static int TimeoutLeft(this int requestedTimeout, long elapsedTimeout, int breakAfter = Int32.MaxValue)
        {
            if (requestedTimeout < -1) throw new ArgumentException("requestedTimeout can be -1, 0 or positive value", nameof(requestedTimeout));
            return requestedTimeout switch
            {
                -1 => breakAfter < Int32.MaxValue ? breakAfter : -1,
                0 => 0,
                _ => Math.Max(0, requestedTimeout - (int)elapsedTimeout),
            };
        }
    }
}
