/*
 * Pairs coupon vertices with segment vertices. An array argument is kept as is, any other sequence
 * is copied, and null becomes an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.Processor.SegmentGraph
{
	public class EquivPair
	{
		public EquivPair(IEnumerable<CouponVertex> left, IEnumerable<SegmentVertex> right)
		{
			Left = (left as CouponVertex[] ?? left?.ToArray()) ?? Array.Empty<CouponVertex>();
			Right = (right as SegmentVertex[] ?? right?.ToArray()) ?? Array.Empty<SegmentVertex>();
		}

		public CouponVertex[] Left { get; }

		public SegmentVertex[] Right { get; }
	}
}
