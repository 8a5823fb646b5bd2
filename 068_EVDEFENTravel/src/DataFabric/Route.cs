/*
 * Models an itinerary as an ordered array of connections. A connection with a null Segment is a
 * surface leg, printed as ARUNK. CalculateDestination decides whether the trip is one-way and
 * where its destination and return point lie, and the There/Back properties read the OneWay,
 * DestinationCode and ReturnFromCode values it sets. BuildPaths and TryAddArunk grow candidate
 * routes recursively from a pool of connections, and each extension is a new Route rather than a
 * change to the old one. IsPossible and HasBadDates check the time order of flights, and several
 * derived values are cached on first use.
 */
using MoreLinq.Extensions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
  public class Route
  {
    /// <summary>
    /// A ground time strictly longer than this many hours counts as a stopover in
    /// CalculateDestination.
    /// </summary>
    public const int StopoverHours = 36;

    public Route(RoutePoint startPoint, RouteConnection firstConnection)
    {
      Connections        = new[] { firstConnection };
      // Every constructor recomputes the hash from the segments, with surface legs passed as null,
      // because Connections is fixed once built.
      UsedSegmentsStringHash = Connections.Select(x => x.Segment).GetStringHash();
    }

    public Route(Route route, RouteConnection next)
    {
      Connections            = route.Connections.Concat(new[] { next }).ToArray();
      UsedSegmentsStringHash = Connections.Select(x => x.Segment).GetStringHash();
    }

    public Route(Route route)
    {
      Connections            = route.Connections.ToArray();
      UsedSegmentsStringHash = Connections.Select(x => x.Segment).GetStringHash();
    }

    public Route(List<RouteConnection> connections)
    {
      Connections            = connections.ToArray();
      UsedSegmentsStringHash = Connections.Select(x => x.Segment).GetStringHash();
    }

    /// <summary>
    /// Never reassigned after construction, which keeps the lazily cached place, path and string
    /// values valid.
    /// </summary>
    private RouteConnection[] Connections { get; }

    /// <summary>
    /// Surface legs are counted here. For AB BC CD DA with destination C and return from C,
    /// ConnectionsThere is 1 (AB and BC, minus one). ConnectionsBack is also 1, because MoreLinq
    /// SkipUntil skips the CD leg that departs the return point as well. PathBack uses SkipWhile,
    /// keeps that leg and gives "CD DA".
    /// </summary>
    public int SegmentCount => Connections.Length;
    //Количество перелетов на отрезке до Destination
    public int ConnectionsThere => OneWay == true ? SegmentCount - 1 : Connections.TakeUntil(x => x.ArrivalCode == DestinationCode).Count() - 1;
    //Количество перелетов на отрезке Destination Return
    public int ConnectionsBack => Connections.SkipUntil(x => x.DepartureCode == ReturnFromCode).Count();

    //Route where Destination is the end
    public string PathThere => OneWay == true ? Path : 
      string.Join(" ", Connections.TakeUntil(x => x.ArrivalCode == DestinationCode).Where(c => c.Segment != null).Select(c => c.DepartureCode + c.ArrivalCode));

    //Route where Destination is the start
    public string PathBack => OneWay == true ? string.Empty : string.Join(" ", Connections.SkipWhile(x => x.DepartureCode != ReturnFromCode).Where(c => c.Segment != null).Select(c => c.DepartureCode + c.ArrivalCode));

    /// <summary>
    /// Distinct airport codes are counted only for a route not marked one-way; a one-way route
    /// reports 0.
    /// </summary>
    public int PointsCount => OneWay == true ? 0 : Connections.SelectMany(c => new[] { c.DepartureCode, c.ArrivalCode }).Distinct().Count();

    /// <summary>
    /// Throws on an empty route, while StartFromCode and EndRoute fall back to an empty string.
    /// </summary>
    public DateTime StartLocalTime => Connections.First().DepartureLocalTime;
    
    public string StartFromCode => Connections.FirstOrDefault()?.DepartureCode ?? "";
    public string EndRoute => Connections.LastOrDefault()?.ArrivalCode ?? "";
    public string ReturnFromCode { get; set; }
    public DateTime? ReturnLocalTime { get; set; }

    public string DestinationCode { get; set; }

    /// <summary>
    /// The first result is cached, so later calls return the same place whatever context they pass.
    /// </summary>
    public Place GetStartPlace(DataContext context)
    {
      return _startPlace ??= Connections.First().GetDeparture(context);
    }

    public Place GetEndPlace(DataContext context)
    {
      return _endPlace ??= Connections.Last().GetArrival(context);
    }

    /// <summary>
    /// Null OneWay means undecided. It becomes false when the start place is tied to the end code,
    /// and the OneWay != false guards on the distance tests below keep those tests from turning it
    /// into one-way.
    /// </summary>
    public void CalculateDestination(DataContext context, RoutePoint[] points)
    {
      if (GetStartPlace(context).IsAssociatedWithCode(context, EndRoute)) OneWay = false;
      // A single leg is one-way to its arrival even if OneWay was just set false.
      if(Connections.Length == 1)
      {
        OneWay = true;
        DestinationCode = EndRoute;
        ReturnFromCode = null;
        ReturnLocalTime = null;
        return;
      }
      // Each land point holds where a flight landed, where the next flight takes off, the UTC
      // ground time between them and the local takeoff time. A surface leg between two flights is
      // bridged, so the landing and takeoff codes then differ.
      var landPoints = new List<LandPoint>();
      
      for (var i = 0; i < Connections.Length - 1; i++)
      {
        if (Connections[i].Segment == null)
          continue;
        if (Connections[i + 1].Segment == null)
        {
          if (i + 2 < Connections.Length)
            landPoints.Add(new LandPoint(Connections[i].ArrivalCode, Connections[i+1].ArrivalCode, Connections[i + 2].Segment.GetDepartureDateTimeUtc(context) - Connections[i].Segment.GetArrivalDateTimeUtc(context), Connections[i+2].DepartureLocalTime));
        }
        else
          landPoints.Add(new LandPoint(Connections[i].ArrivalCode, Connections[i+1].DepartureCode, Connections[i + 1].Segment.GetDepartureDateTimeUtc(context) - Connections[i].Segment.GetArrivalDateTimeUtc(context), Connections[i+1].DepartureLocalTime));
      }

      var distanceFromStartToEnd = GetStartPlace(context).Distance(GetEndPlace(context));
      var stopoversTrim = landPoints.Where(lp => lp.LandTime.TotalHours > StopoverHours).ToArray();

      // With a long stopover, or a route that starts and ends on the same code, the destination is
      // the longest stopover. When no stopover exceeds StopoverHours, it is the longest ground
      // time of all.
      if (stopoversTrim.Any() || StartFromCode == EndRoute)
      {
        var maxLand = stopoversTrim.Any() ? Enumerable.MaxBy(stopoversTrim, p => p.LandTime) : Enumerable.MaxBy(landPoints, p => p.LandTime);
        var thereDistance = Connections.TakeUntil(c => c.ArrivalCode == maxLand.LandCode).Select(c => c.GetDistance(context)).Sum();
        var backDistance = Connections.SkipWhile(c => c.DepartureCode != maxLand.TakeoffCode).Select(c => c.GetDistance(context)).Sum();
        // The trip stays one-way when the straight start-to-end distance exceeds both the summed
        // legs before and after that point.
        if (OneWay != false && distanceFromStartToEnd > thereDistance && distanceFromStartToEnd > backDistance)
        {
          OneWay = true;
          DestinationCode = EndRoute;
        }
        else
        {
          DestinationCode = maxLand.LandCode;
          ReturnFromCode = maxLand.TakeoffCode;
          ReturnLocalTime = maxLand.TakeoffLocalTime;
        }
      }
      else
      {
        // Index 0 holds the start-to-end distance. Index k holds the absolute difference between
        // the summed distance of the first k connections and that of the rest, so the last index
        // is the whole length.
        var distances = new double[Connections.Length + 1];
        distances[0] = GetStartPlace(context).Distance(GetEndPlace(context));
        for (var point = 1; point < distances.Length; point++)
        {
          var thereDistance = Connections.Take(point).Sum(c => c.GetDistance(context));
          var backDistance = Connections.Skip(point).Sum(c => c.GetDistance(context));
          distances[point] = Math.Abs(thereDistance - backDistance);
        }

        var min = distances.Skip(1).Min();
        // Example: AB 1000 and BC 900, with A to C at 300, give 100 for the split after AB and
        // 1900 after BC. Since 100 / 300 is below 0.5, B becomes the destination and the return
        // leaves from B.
        if (distances[0] < 1000000 && min / distances[0] < 0.5 || GetStartPlace(context).IsAssociatedWithCode(context, EndRoute)) //будем считать это многосегментным, если площадь треугольника меньше половины от перелета точка Старт-точка финиша
        {
          for (var i = 1; i < distances.Length; i++ )
          {
            // The first split index whose imbalance equals the minimum is chosen.
            if (Math.Abs(distances[i]  - min) < double.Epsilon)
            {
              // After a surface leg, its departure is the destination. Otherwise the destination
              // is that leg's arrival, and the return starts at the next flight, stepping over one
              // surface leg.
              if (Connections[i - 1].Segment == null) // Пересадки
              {
                DestinationCode = Connections[i - 1].DepartureCode;
                ReturnFromCode = Connections[i].DepartureCode;
                ReturnLocalTime = Connections[i].DepartureLocalTime;
              }
              else
              {
                DestinationCode = Connections[i - 1].ArrivalCode;
                if (Connections[i].Segment != null)
                {
                  ReturnFromCode = Connections[i].DepartureCode;
                  ReturnLocalTime = Connections[i].DepartureLocalTime;
                }
                else if (i + 1 < Connections.Length)
                {
                  ReturnFromCode = Connections[i + 1].DepartureCode;
                  ReturnLocalTime = Connections[i + 1].DepartureLocalTime;
                }
              }

              break;
            }
          }
        }
        else
        {
          OneWay = true;
          DestinationCode = EndRoute;
        }

        // Re-checks the chosen destination. When the straight start-to-end distance beats both
        // halves, the return data is cleared and the route becomes one-way.
        if (OneWay != false)
        {
          var thereDistance = Connections.TakeUntil(c => c.ArrivalCode == DestinationCode)
            .Select(c => c.GetDistance(context)).Sum();
          var backDistance = Connections.SkipWhile(c => c.DepartureCode != ReturnFromCode)
            .Select(c => c.GetDistance(context))
            .Sum();
          if (distanceFromStartToEnd > thereDistance && distanceFromStartToEnd > backDistance) //если перелет such as XXX BBB AAA XXX, где ZZZ - destination, BBB & AAA пересадки
          {
            OneWay = true;
            DestinationCode = EndRoute;
            ReturnFromCode = null;
            ReturnLocalTime = null;
          }
        }
      }
      
      // A route whose departure codes read the same backward, such as A B A, is marked not
      // one-way.
      var segments  = Connections.Select(c => c.DepartureCode).ToArray();
      var reversed = Connections.Select(c => c.DepartureCode).ToArray();
      if (segments.SequenceEqual(reversed.Reverse()))
        OneWay = false;
    }

    /// <summary>
    /// UTC time from the first departure to the last arrival, or zero for an empty route.
    /// </summary>
    private TimeSpan GetWholeTripDuration(DataContext context)
    {
      if(Connections.Length == 0)
        return TimeSpan.Zero;
      return Connections.Last().GetArrivalTimeUtc(context) - Connections.First().GetDepartureTimeUtc(context);
    }

    /// <summary>
    /// Only flight legs are listed, so surface legs drop out; ToString keeps them as ARUNK with
    /// their arrival code.
    /// </summary>
    public string Path => _path ??= string.Join(" ", Connections.Where(c => c.Segment != null).Select(c => c.DepartureCode + c.ArrivalCode));

    #region ToStringHelper

    private Place _startPlace;
    private Place _endPlace;
    private string _path;
    private string _toString;

    public override string ToString()
    {
      return _toString ??= string.Join(" ", Connections.Select(c =>
        c.Segment != null ? c.DepartureCode + c.ArrivalCode : "ARUNK(" + c.ArrivalCode + ")"));
    }

    #endregion ToStringHelper

    public bool? OneWay { get; set; }
    public string UsedSegmentsStringHash { get; }
    /// <summary>
    /// Returns false if the first or last connection has no point. It also returns false if the
    /// start point's MinDepartureTime is later than some flight's arrival MaxArrivalTime, or the
    /// finish point's MaxArrivalTime is earlier than some flight's departure MinDepartureTime.
    /// </summary>
    public bool IsPossible(DataContext context, bool weakTimeComparing = false)
    {
      var startCode = Connections[0].DeparturePoint;
      var finishCode = Connections.Last().ArrivalPoint;

      if (startCode == null || finishCode == null) return false;

      foreach (var routeConnection in Connections)
      {
        if(routeConnection.Segment == null || routeConnection.ArrivalPoint == null || routeConnection.DeparturePoint == null)
          continue;
        if (startCode.MinDepartureTime > routeConnection.ArrivalPoint.MaxArrivalTime) return false;
        if (finishCode.MaxArrivalTime < routeConnection.DeparturePoint.MinDepartureTime) return false;
      }

      // Flights are chained through previousArrival, which starts from the first connection's
      // segment.
      var previousArrival = Connections.First().Segment.GetArrivalDateTimeUtc(context);
      for (var i = 1; i < Connections.Length; i++)
      {
        if (Connections[i].Segment != null)
        {
          // A segment numbered OPEN skips every later check for its index, the pairwise checks
          // below included.
          if (Connections[i].Segment.FlightNumber == "OPEN")
            continue;
          // In weak mode a departure may precede the previous arrival by less than 24 hours; in
          // strict mode it must be strictly later.
          if (weakTimeComparing && Connections[i].Segment.GetDepartureDateTimeUtc(context).AddHours(24) > previousArrival ||
              !weakTimeComparing && Connections[i].Segment.GetDepartureDateTimeUtc(context) > previousArrival)
          {
            previousArrival = Connections[i].Segment.GetArrivalDateTimeUtc(context);
          }
          else
            return false;
        }
        // Two surface legs in a row make the route impossible.
        if (Connections[i - 1].Segment == null && Connections[i].Segment == null)
          return false;
        if (Connections[i - 1].Segment == null || Connections[i].Segment == null)
          continue;
        if (weakTimeComparing && Connections[i - 1].Segment.GetArrivalDateTimeUtc(context).AddHours(-24) > Connections[i].Segment.GetDepartureDateTimeUtc(context) ||
            !weakTimeComparing && Connections[i - 1].Segment.GetArrivalDateTimeUtc(context) > Connections[i].Segment.GetDepartureDateTimeUtc(context))
          return false;

      }

      return true;
    }

    /// <summary>
    /// Appends a surface leg from the route end to possibleStart, then extends from there using
    /// only segments not already on the route. Except also drops duplicate segments.
    /// </summary>
    public List<Route> TryAddArunk (RoutePoint possibleStart, IFlightSegment[] segments, RoutePoint[] points, CancellationToken ct)
    {
      var connections = new List<RouteConnection>(Connections) {new (EndRoute, possibleStart.Code, points)};
      var startArunk = new Route(connections);
      var connectionsWithoutSegments = segments.Except(startArunk.Connections.Select(c => c.Segment)).Select(seg => new RouteConnection(seg, points)).ToArray();
      return startArunk.BuildPaths(connectionsWithoutSegments, ct);
    }

    /// <summary>
    /// Returns a copy of this route plus every extension reached by chaining connections whose
    /// segment departs from the current end, depth first. Each branch removes its used connection
    /// from the pool.
    /// </summary>
    public List<Route> BuildPaths(RouteConnection[] allConnections, CancellationToken ct)
    {
      var result = new List<Route> { new (this) };
      var lastPoint = EndRoute;
      var nextSegments = allConnections.Where(seg => seg.Segment.DepartureCode == lastPoint).ToArray();
      if(nextSegments.Length == 0)
      {
        return result;
      }

      foreach (var next in nextSegments)
      {
        // A connection matching the first leg's departure and arrival codes is not reused.
        if (next.DepartureCode == Connections.FirstOrDefault()?.DepartureCode && next.ArrivalCode == Connections.FirstOrDefault()?.ArrivalCode)
        {
          continue;
        }
        var pathAddition = new Route(this, next).BuildPaths(allConnections.Where(c => c != next).ToArray(), ct);
        if (pathAddition != null)
          result.AddRange(pathAddition);
        // Once cancellation is seen, each level returns null and nested nulls are skipped, so the
        // caller gets null rather than a partial list.
        if (ct.IsCancellationRequested) return null;
      }

      return result;
    }

    public string GetDates(DataContext context)
    {
      // Concatenates each flight's UTC departure as yyyyMMddHHmm, so two flights give a
      // 24-character string.
      return string.Join("", Connections.Where(c => c.Segment != null).Select(c => c.Segment.GetDepartureDateTimeUtc(context).ToString("yyyyMMddHHmm")));
    }

    /// <summary>
    /// Leading surface legs are passed over first. Then each flight's departure is compared with
    /// the previous flight's, and true is returned if any leaves earlier; a route of only surface
    /// legs gives false.
    /// </summary>
    public bool HasBadDates(DataContext context)
    {
      if (Connections == null || Connections.Length == 0) return false;

      var i = 0;
      RouteConnection previous;
      do
      {
        previous = Connections[i];
        i++;
      }
      while (previous.Segment == null && i < Connections.Length);
      
      while (i < Connections.Length)
      {
        var next = Connections[i];
        if (next.Segment == null)
        {
          i++;
          continue;
        }
        if (previous.GetDepartureTimeUtc(context) > next.GetDepartureTimeUtc(context))
          return true;
        previous = next;
        i++;
      }

      return false;
    }
  }
}
