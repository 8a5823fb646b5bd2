/*
 * Matches ticket coupons against flight segments. Each coupon or segment becomes a vertex between
 * airport edges, with one Edge per airport code. BuildPathEquivalents takes the longest coupon
 * chain from a start airport and tries its contiguous runs, shortest first. It pairs each run with
 * the shortest segment chain that joins the same end airports. ClearSegments lets a new set of
 * segments be matched against the same coupons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.SegmentGraph {
  public class Graph {
    /// <summary>
    /// Every Add method looks up an airport here before creating one, so vertices at the same
    /// airport share one Edge instance, which the searches compare by reference.
    /// </summary>
    private readonly List<Edge> _edges = new();
    private readonly List<Vertex> _vertices = new();

    public void AddSegment(IFlightSegment segment) {
      var from = _edges.FirstOrDefault(x => x.AirportCode == segment.DepartureCode);
      if(from == null) {
        from = new Edge(segment.DepartureCode);
        _edges.Add(from);
      }
      var to = _edges.FirstOrDefault(x => x.AirportCode == segment.ArrivalCode);
      if(to == null) {
        to = new Edge(segment.ArrivalCode);
        _edges.Add(to);
      }

      var vertex = new SegmentVertex(from, to, segment, VertexMarkerEnum.Segment);
      _vertices.Add(vertex);
    }

    public void AddSegment(GdsTicketCoupon coupon) {
      if(coupon.IsArunk) {
        throw new ApplicationException("Use AddArunkSegment");
      }
      var from = _edges.FirstOrDefault(x => x.AirportCode == coupon.DepartureCode);
      if(from == null) {
        from = new Edge(coupon.DepartureCode);
        _edges.Add(from);
      }
      var to = _edges.FirstOrDefault(x => x.AirportCode == coupon.ArrivalCode);
      if(to == null) {
        to = new Edge(coupon.ArrivalCode);
        _edges.Add(to);
      }
      var vertex = new CouponVertex(from, to, coupon, VertexMarkerEnum.Coupon);
      _vertices.Add(vertex);
    }

    public void AddArunkSegment(string betweenFrom, string betweenTo, bool fromCoupon) {
      var from = _edges.FirstOrDefault(x => x.AirportCode == betweenFrom);
      if(from == null)
      {
        from = new Edge(betweenFrom);
        _edges.Add(from);
      }
      var to = _edges.FirstOrDefault(x => x.AirportCode == betweenTo);
      if(to == null)
      {
        to = new Edge(betweenTo);
        _edges.Add(to);
      }
      _vertices.Add(!fromCoupon ? new ArunkSegmentVertex(from, to) : new ArunkCouponVertex(from, to));
    }

    /// <summary>
    /// Example: coupons AAA-BBB, ARUNK, CCC-DDD give AAA-BBB, an arunk vertex BBB-CCC, then
    /// CCC-DDD. The same result comes without the ARUNK, because a departure that differs from the
    /// previous arrival also opens a gap.
    /// </summary>
    public void AddCoupons(IEnumerable<GdsTicketCoupon> tktCoupons) {
      string prevCode = null;
      bool expectedArunk = false;
      foreach (var cpn in tktCoupons) {
        if(cpn.IsArunk) {expectedArunk=true;continue;}
        if(expectedArunk || prevCode != null && prevCode != cpn.DepartureCode) {
          AddArunkSegment(prevCode, cpn.DepartureCode, true);
          expectedArunk = false;
        }
        prevCode = cpn.ArrivalCode;
        AddSegment(cpn);
      }
    }

    /// <summary>
    /// Throws when startCode has no edge or when no coupon leaves it. Pairs are returned in the
    /// order they were found.
    /// </summary>
    public EquivPair[] BuildPathEquivalents(string startCode) {
      var equivs = new List<EquivPair>();
      Edge fromEdge = null;
      try
      {
        fromEdge = _edges.FirstOrDefault(x => x.AirportCode == startCode);  
      }
      catch
      {
      }
      
      if(fromEdge == null) throw new ApplicationException("No start edge in the graph.");
      var coupons = GetLongestCouponPath(fromEdge);
      if(coupons.Length == 0) throw new ApplicationException("No end edge in the graph.");
      var variants = new List<CouponVertex[]>();
      // This collects every contiguous run of the coupon path. For three coupons it gives
      // [1],[1,2],[1,2,3],[2],[2,3],[3].
      for(var s = 0; s < coupons.Length; s++) {
        for(var c = 1; c <= coupons.Length - s; c++) {
          variants.Add(coupons.Skip(s).Take(c).ToArray());
        }
      }
      // Shorter runs sort first, then runs whose first coupon has the lower number, so single
      // coupons are tried before the runs that span them.
      variants.Sort((vertices1, vertices2) => {
          var countDiff = Comparer<int>.Default.Compare(vertices1.Length, vertices2.Length);
          if(countDiff != 0) return countDiff;
          if(vertices1.FirstOrDefault()?.Coupon?.CouponNo < vertices2.FirstOrDefault()?.Coupon?.CouponNo) return -1;
          if(vertices1.FirstOrDefault()?.Coupon?.CouponNo > vertices2.FirstOrDefault()?.Coupon?.CouponNo) return 1;
          if(vertices1.FirstOrDefault()?.Coupon?.CouponNo != null && (vertices1.FirstOrDefault()?.Coupon?.CouponNo ?? 0) > 0) return 1;
          if(vertices2.FirstOrDefault()?.Coupon?.CouponNo != null && (vertices2.FirstOrDefault()?.Coupon?.CouponNo ?? 0) > 0) return -1;
          return 0;
        }
      );
      var availableCouponVertices = new List<CouponVertex>();
      using(var enumerator = variants.GetEnumerator()) {
        while(enumerator.MoveNext()) {
          var possiblePath = enumerator.Current;
          // A run that reuses a coupon already paired is skipped. If A and B each matched alone,
          // the run [A,B] is never tried.
          if(availableCouponVertices.Any(p => possiblePath.Any(x => x == p))) continue;
          var variant = FindShortestSegmentPath(possiblePath.First().From, possiblePath.Last().To);
          if(variant.Length == 0) continue;
          equivs.Add(new EquivPair(possiblePath, variant));
          availableCouponVertices.AddRange(possiblePath);
        }
      }
      // Coupons and segments left out of every pair form one extra pair only when the first of
      // each starts at the same airport, or the last of each ends at the same airport, in
      // insertion order.
      var someCoupons = _vertices.OfType<CouponVertex>().Where(x => equivs.All(e => e.Left.All(s => s != x))).ToList();
      var someSegments = _vertices.OfType<SegmentVertex>().Where(x => equivs.All(e=>e.Right.All(s=>s != x))).ToList();
      if(someCoupons.Count > 0 && someSegments.Count > 0 && (someCoupons.First().From.AirportCode == someSegments.First().From.AirportCode || someCoupons.Last().To.AirportCode == someSegments.Last().To.AirportCode)) {
        equivs.Add(new EquivPair(someCoupons, someSegments));
      }
      return equivs.ToArray();
    }

    private SegmentVertex[] FindShortestSegmentPath(Edge from, Edge to) {
      return IntFindShortestSegmentPath(from, Array.Empty<SegmentVertex>(), to);
    }

    /// <summary>
    /// A depth-first search over segment vertices leaving fromEdge that never reuses a vertex.
    /// After the first step, a segment is taken only if GdsTinyFlightSegment.IsCloseTimes with a
    /// two-day window passes on its departure date and the previous one. The shortest chain that
    /// ends at toEdge wins, and a direct one-segment hit stops the search.
    /// </summary>
    private SegmentVertex[] IntFindShortestSegmentPath(Edge fromEdge, SegmentVertex[] previousPath, Edge toEdge) {
      var variants = _vertices.OfType<SegmentVertex>()
        .Where(x => x.From == fromEdge
                    && (previousPath.Length == 0 || GdsTinyFlightSegment.IsCloseTimes(previousPath.Last().Segment.DepartureDateTime.Date, x.Segment.DepartureDateTime.Date, TimeSpan.FromDays(2)))
                    && previousPath.All(p => p != x))
        .ToArray();
      if(variants.Length == 0) return previousPath;
      SegmentVertex[] resultPath = null;
      foreach (var variant in variants) {
        var copy = previousPath.Concat(new[] {variant}).ToArray();
        if(variant.To == toEdge) {
          if(resultPath == null || resultPath.Length > copy.Length) resultPath = copy;
        }
        else {
          copy = IntFindShortestSegmentPath(variant.To, copy, toEdge);
          if(copy.LastOrDefault()?.To == toEdge) {
            if(resultPath == null || resultPath.Length > copy.Length) resultPath = copy;
          }
        }
        if(resultPath?.Length == 1) {
          break;
        }
      }
      return resultPath ?? Array.Empty<SegmentVertex>();
    }

    private CouponVertex[] GetLongestCouponPath(Edge startEdge) {
      return IntGetLongestCouponPath(startEdge, Array.Empty<CouponVertex>());
    }

    /// <summary>
    /// An exhaustive depth-first search for the longest chain of coupon vertices, arunk ones
    /// included, that reuses no vertex. Only a strictly longer chain replaces the best one, so the
    /// first chain found is kept when lengths are equal.
    /// </summary>
    private CouponVertex[] IntGetLongestCouponPath(Edge fromEdge, CouponVertex[] previousPath) {
      var variants = _vertices.OfType<CouponVertex>().Where(x => x.From == fromEdge && previousPath.All(p => p != x)).ToArray();
      if(variants.Length == 0) return previousPath;
      var maxCopy = previousPath;
      foreach (var variant in variants) {
        var copy = IntGetLongestCouponPath(variant.To, previousPath.Concat(new[] {variant}).ToArray());
        if(copy.Length > maxCopy.Length) maxCopy = copy;
      }
      return maxCopy;
    }

    /// <summary>
    /// Keeps the coupon vertices and all edges, so a new set of segments can be matched against the
    /// same coupons.
    /// </summary>
    public void ClearSegments() {
      _vertices.RemoveAll(x => x.Marker == VertexMarkerEnum.Segment || x.Marker == VertexMarkerEnum.ArunkSegment);
    }
  }

  /// <summary>
  /// Left holds the coupon vertices and Right the matching segment vertices. A passed array is
  /// reused as it is, and null becomes an empty array.
  /// </summary>
  public class EquivPair {
    public EquivPair(IEnumerable<CouponVertex> left, IEnumerable<SegmentVertex> right) {
      Left = left as CouponVertex[] ?? left?.ToArray() ?? Array.Empty<CouponVertex>();
      Right = right as SegmentVertex[] ?? right?.ToArray() ?? Array.Empty<SegmentVertex>();
    }

    public CouponVertex[] Left { get; }
    public SegmentVertex[] Right { get; }
  }
}
