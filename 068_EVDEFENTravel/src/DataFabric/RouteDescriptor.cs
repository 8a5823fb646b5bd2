/*
 * Builds a route summary (start, destination, return point, end, path, connection counts and the
 * outbound and return halves) from flight segments or ticket coupons, and gives helpers that slice
 * a route into segment lists. The code reads every path as space-separated tokens, each a
 * departure code followed by an arrival code, with the arrival starting at offset 3. Calculate
 * blocks on CalculateAsync, which tries in turn a single-segment shortcut, TryFastCheck, a graph
 * search through BuildAllPaths with Route, RoutePoint and RouteConnection, and then up to eight
 * correction passes that drop segments by status until exactly one good route remains. Results are
 * shared across calls through the static CachedResults dictionary, keyed by a segment string hash.
 */
namespace EVDEFEN.Travel.DataFabric
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Text.Json.Serialization;
    using System.Threading;
    using System.Threading.Tasks;

    using global::Newtonsoft.Json;

    using Serilog;

    using BrivoLio;
    using BelbeRix;
    using EVDEFEN.Travel.DataFabric.Comparer;
    using EVDEFEN.Travel.DataFabric.Gds;

    using static MoreLinq.Extensions.TakeUntilExtension;

    /// <summary>
    /// Проспан маршрута по списку сегментов из GDS или аналогичной.
    /// </summary>
    public class RouteDescriptor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RouteDescriptor"/> class.
        /// </summary>
        /// <param name="route">Расчитанный маршрут.</param>
        private RouteDescriptor(Route route)
        {
            // Copies a Route that has already been computed, including its connection counts and
            // both halves, so unlike the public constructor it parses no path string.
            StartLocalTime = route.StartLocalTime;
            StartFromCode = route.StartFromCode;
            DestinationCode = route.DestinationCode;
            EndRoute = route.EndRoute;
            ReturnFromCode = route.ReturnFromCode;
            ReturnLocalTime = route.ReturnLocalTime;
            Route = route.Path;
            OneWay = route.OneWay;
            ConnectionsThere = route.ConnectionsThere;
            ConnectionsBack = route.ConnectionsBack;
            PathThere = route.PathThere;
            PathBack = route.PathBack;
            this.UsedSegmentsStringHash = route.UsedSegmentsStringHash;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteDescriptor"/> class.
        /// </summary>
        /// <param name="startLocalTime">Время петрытия на первый сегмент перелета.</param>
        /// <param name="startFromCode">Код аэропорта с которого начинается перелет.</param>
        /// <param name="destinationCode">Код аэропорта из которого начинается точка назначения.</param>
        /// <param name="endRoute">Код аэропорта куда заканчивается перелет.</param>
        /// <param name="returnFromCode">Код аэропорта с которого начинается обратный перелет.</param>
        /// <param name="returnLocalTime">Время закрытия бронирования.</param>
        /// <param name="path">Проложенный маршрут, в виде кодов аэропортов, разделенных пробелами.</param>
        /// <param name="oneWay">Является ли маршрут только в одну сторону?</param>
        /// <param name="usedSegmentsStringHash">Хеш перелетов, из которых собран маршрут.</param>
        /// <remarks>
        /// Этот конструктор создан для биллинга, поэтому расчетов ни каких.
        /// </remarks>
        public RouteDescriptor(
            DateTime? startLocalTime, 
            string startFromCode, 
            string destinationCode, 
            string endRoute, 
            string returnFromCode, 
            DateTime? returnLocalTime, 
            string path, 
            bool? oneWay,
            string usedSegmentsStringHash)
        {
            // Stores the given values as they are, then derives the connection counts and both
            // halves from the path string alone; nothing is looked up or checked against segments.
            StartLocalTime = startLocalTime;
            StartFromCode = startFromCode;
            DestinationCode = destinationCode;
            EndRoute = endRoute;
            ReturnFromCode = returnFromCode;
            ReturnLocalTime = returnLocalTime;
            Route = path;
            OneWay = oneWay;
            this.UsedSegmentsStringHash = usedSegmentsStringHash;
            if (!string.IsNullOrWhiteSpace(Route))
            {
                // RemoveEmptyEntries drops doubled spaces, and the whitespace check above ensures
                // at least one token, so ConnectionsThere below is never negative.
                var segs = Route.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (OneWay.GetValueOrDefault())
                {
                    // In a one-way route every token belongs to the way there, so three tokens
                    // give two connections and PathBack stays empty rather than null.
                    ConnectionsThere = segs.Length - 1;
                    ConnectionsBack = 0;
                    PathThere = Route;
                    PathBack = string.Empty;
                }
                else
                {
                    // TakeUntil keeps tokens up to and including the first whose arrival part
                    // (offset 3) is DestinationCode. For "LEDDME DMEAER AERDME DMELED" with
                    // destination AER it yields LEDDME and DMEAER, giving 2 - 1 = 1. With no
                    // DestinationCode the predicate is never true, every token is taken and the
                    // count is tokens minus one.
                    ConnectionsThere = segs
                       .TakeUntil(
                           x => !string.IsNullOrEmpty(DestinationCode)
                                && x.IndexOf(DestinationCode, StringComparison.Ordinal) == 3)
                       .Count() - 1;
                    // SkipWhile drops pairs until the first one that departs from the return code
                    // (offset 0), so the back leg starts there and the count minus one is the
                    // number of connections on the way back. With no return code every pair is
                    // skipped and the count is zero.
                    ConnectionsBack = Math.Max(0, segs
                       .SkipWhile(
                           x => string.IsNullOrEmpty(ReturnFromCode)
                                || x.IndexOf(ReturnFromCode, StringComparison.Ordinal) != 0)
                       .Count() - 1);
                    // Uses the same TakeUntil predicate as ConnectionsThere, so PathThere holds
                    // ConnectionsThere + 1 tokens and ends with the token arriving at
                    // DestinationCode; in the example above it is "LEDDME DMEAER".
                    PathThere = string.Join(" ", segs.TakeUntil(x => !string.IsNullOrEmpty(DestinationCode) && x.IndexOf(DestinationCode, StringComparison.Ordinal) == 3));

                    // Same predicate as ConnectionsBack, so PathBack holds exactly the pairs
                    // counted for ConnectionsBack plus one.
                    PathBack = string.Join(" ", segs.SkipWhile(x => string.IsNullOrEmpty(ReturnFromCode) || x.IndexOf(ReturnFromCode, StringComparison.Ordinal) != 0));
                }
            }
            else
            {
                // With no path both halves become empty strings, and both connection counts keep
                // their default of zero.
                PathThere = string.Empty;
                PathBack = string.Empty;
            }
        }

        /// <summary>
        /// Время петрытия на первый сегмент перелета.
        /// </summary>
        public DateTime? StartLocalTime { get; }

        /// <summary>
        /// Код аэропорта с которого начинается перелет.
        /// </summary>
        public string StartFromCode { get; }

        /// <summary>
        /// Код аэропорта из которого начинается перелет.
        /// </summary>
        public string DestinationCode { get; }

        /// <summary>
        /// Код аэропорта куда заканчивается перелет.
        /// </summary>
        public string EndRoute { get; }

        /// <summary>
        /// Код аэропорта с которого начинается обратный перелет.
        /// </summary>
        public string ReturnFromCode { get; }

        /// <summary>
        /// Время закрытия бронирования.
        /// </summary>
        public DateTime? ReturnLocalTime { get; }

        /// <summary>
        /// Проложенный маршрут, в виде кодов аэропортов, разделенных пробелами.
        /// </summary>
        public string Route { get; }

        /// <summary>
        /// Является ли маршрут только в одну сторону?
        /// </summary>
        public bool? OneWay { get; }

        /// <summary>
        /// Количество пересадок туда.
        /// </summary>
        public int ConnectionsThere { get; }

        /// <summary>
        /// Количество пересадок обратно.
        /// </summary>
        public int ConnectionsBack { get; }

        /// <summary>
        /// Призакрытом туре, туда.
        /// </summary>
        public string PathThere { get; }

        /// <summary>
        /// При закрытом туре, обратно.
        /// </summary>
        public string PathBack { get; }

        /// <summary>
        /// Возвращает человеко-читабельное строковое представление маршрута.
        /// </summary>
        /// <returns>A <see cref="string"/> that represents the current <see cref="object"/>.</returns>
        public override string ToString()
        {
            // Puts each code and the path on its own line with "\n"; the connection counts and
            // halves are left out.
            return $"Departure:{StartFromCode}\nDestination: {DestinationCode}\nReturn point: {ReturnFromCode}\nEnd route: {EndRoute}\nRoute: {Route}";
        }

        /// <summary>
        /// На входе список сегментов и начальная точка маршрута.
        /// Нужно выдать все возможные маршруты которые соответствуют этим сегментам.
        /// Для малоразумных маршрутов нужно расчитывать наземное перемещение между аэропортами.
        /// </summary>
        /// <param name="startPoint">Начало маршрута.</param>
        /// <param name="segments">Список перелетов.</param>
        /// <param name="allPoints">Список всех аэропортов из перелетов.</param>
        /// <param name="ct">The токен отмены.</param>
        /// <returns>Список маршрутов соответствующих перелетам и точкам назначения.</returns>
        private static List<Route> BuildAllPaths(
            RoutePoint startPoint,
            IFlightSegment[] segments,
            RoutePoint[] allPoints,
            CancellationToken ct)
        {
            // For every segment that departs from startPoint, seeds a Route with that connection
            // and lets Route.BuildPaths extend it with the remaining segments. The results of all
            // seeds are gathered into one list, which stays empty when no segment departs from the
            // start point.
            var result = new List<Route>();
            var firstPoint = segments.Where(seg => seg.DepartureCode == startPoint.Code)
                .Select(seg => new RouteConnection(seg, allPoints))
                .ToArray();

            foreach (var startConnection in firstPoint)
            {
                // The seed segment is excluded by reference, so it cannot appear twice in the same
                // path. Fresh RouteConnection instances are made for each seed rather than being
                // shared between seeds.
                var points = segments.Where(seg => seg != startConnection.Segment)
                    .Select(seg => new RouteConnection(seg, allPoints))
                    .ToArray();

                var paths = new Route(startPoint, startConnection).BuildPaths(points, ct);

                // BuildPaths may return null; such a seed simply adds nothing.
                if (paths != null)
                {
                    result.AddRange(paths);
                }

                // Cancellation is checked after each seed. Null is returned instead of the partial
                // list, and callers recognise this by testing the token themselves.
                if (ct.IsCancellationRequested)
                {
                    return null;
                }
            }

            return result;
        }

        /// <summary>
        /// На выходе - дескриптор маршрута.
        /// </summary>
        /// <param name="context">Интерфейс к БД.</param>
        /// <param name="segments">Сегменты.</param>
        /// <param name="ct">The токен отмены.</param>
        /// <returns>Маршрут в упакованном и нормализованном виде.</returns>
        public static RouteDescriptor Calculate(DataContext context, IFlightSegment[] segments, CancellationToken ct = default)
        {
            // Only a null array is rejected here; an empty array reaches CalculateAsync, which
            // returns null for it.
            if (segments == null)
            {
                return null;
            }
            // The lookup key is the hash of the input array, while the insert below uses the
            // descriptor's UsedSegmentsStringHash; the two match only when every input segment was
            // used.
            if (CachedResults.TryGetValue(segments.GetStringHash(), out var res))
            {
                return res;
            }
            // The debug entry lists each segment's ToHumanString(false) on its own tab-indented
            // line.
            Log.ForContext(typeof(RouteDescriptor)).Debug("Start Calculate for\n\t{Segments}",
                segments.Length == 0 ? "No segments" : string.Join("\r\n\t", segments.Select(seg => seg.ToHumanString(false))));
            // RunSync blocks the calling thread until CalculateAsync completes. The caller's token
            // is passed in, and CalculateAsync also sets its own time limit on top of it.
            var result = AsyncHelpers.RunSync(() => CalculateAsync(context, segments, ct));
            if (ct.IsCancellationRequested)
            {
                // On cancellation of the caller's token, logs a Fatal entry with the PNR (only
                // when the context holds exactly one GdsBooking), the partial result, the segments
                // and generated reproduction code.
                var context1 = context;
                var bookings = context1.GetObjects<GdsBooking>(false);
                Log.ForContext(typeof(RouteDescriptor)).Fatal(
                    "Timeout on route calculation {Target}\n{Result}\n\nSegments:\n\t{Segments}\n\nCode for unit test:\n{UnitTestCode}",
                    bookings.Length == 1 ? "for " + bookings[0]?.PNR : null, 
                    result,
                    segments.Length == 0 ? "No segments" : string.Join("\r\n\t", segments.Select(seg => seg.ToHumanString(false))),
                    PrepareSegmentTestDescription(context, segments));
            }
            else if (result?.UsedSegmentsStringHash != null)
            {
                // Only results finished without cancellation and carrying a hash are cached;
                // TryAdd leaves an existing entry for the same key untouched.
                CachedResults.TryAdd(result.UsedSegmentsStringHash, result);
            }
            return result;
        }

        /// <summary>
        /// Подготавливает описание для воспроизведения ошибки вычисления маршрута.
        /// </summary>
        /// <param name="context">The контекст данных.</param>
        /// <param name="segments">Применяемые сегменты.</param>
        /// <returns>строковое описание для воспроизведения сегментов.</returns>
        public static string PrepareSegmentTestDescription(DataContext context, IFlightSegment[] segments)
        {
            // Emits C# source text for an array initializer that recreates each segment's codes,
            // UTC departure and arrival, status and IsMissed flag, for pasting into a unit test. A
            // null array would fail in the foreach; Calculate calls this only after its own null
            // check.
            var sb = new StringBuilder("var segments = new GdsFlightSegment[]\r\n{");
            foreach (var flightSegment in segments)
            {
                sb.AppendLine("new FlightSegment(true)\r\n{");
                
                sb.AppendLine($"DepartureCode = \"{flightSegment.DepartureCode}\",");
                sb.AppendLine($"ArrivalCode = \"{flightSegment.ArrivalCode}\",");
                var dt = flightSegment.GetDepartureDateTimeUtc(context);
                // The date is written as separate components to the second. The generated DateTime
                // therefore has no fractional seconds and no Kind, for example new DateTime(2020,
                // 3, 1, 14, 5, 0).
                sb.AppendLine($"DepartureDateTimeUtc = new DateTime({dt.Year}, {dt.Month}, {dt.Day}, {dt.Hour}, {dt.Minute}, {dt.Second}),");
                dt = flightSegment.GetArrivalDateTimeUtc(context);
                sb.AppendLine($"ArrivalDateTimeUtc = new DateTime({dt.Year}, {dt.Month}, {dt.Day}, {dt.Hour}, {dt.Minute}, {dt.Second}),");
                sb.AppendLine($"Status = \"{flightSegment.Status}\",");
                sb.AppendLine($"IsMissed = {(flightSegment.IsMissed ? "true" : "false")}");
                sb.AppendLine("},");
            }
            sb.AppendLine("};");
            return sb.ToString();
        }

        /// <summary>
        /// Calculates the asynchronous.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="segments">The segments.</param>
        /// <param name="cancellationToken">Токен отмены.</param>
        /// <returns>Task.</returns>
        public static async Task<RouteDescriptor> CalculateAsync(
            DataContext context,
            IFlightSegment[] segments,
            CancellationToken cancellationToken)
        {
            // Unlike Calculate, an empty array also yields null here.
            if (segments == null || segments.Length == 0)
            {
                return null;
            }

            // A cache hit returns the same descriptor instance that every other caller with the
            // same key receives.
            if (CachedResults.TryGetValue(segments.GetStringHash(), out var cacheResult))
            {
                return cacheResult;
            }
            
            // Организуем исключение по таймауту
            using var timeoutSrc = Debugger.IsAttached ? new CancellationTokenSource() : new CancellationTokenSource(TimeSpan.FromSeconds(15));
            // The time-limit source gives 15 seconds, or no limit while a debugger is attached.
            // The linked token trips on either that limit or the caller's token, and every later
            // step watches only this linked token.
            using var cancelSrc = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, timeoutSrc.Token);
            var ct = cancelSrc.Token;

            // A single segment needs no search: it becomes a one-way route whose destination and
            // end are the arrival code, with no return. For LED to DME the path is the single
            // token "LEDDME" and both connection counts are zero. IsMissed and status are not
            // looked at in this case.
            if (segments.Length == 1)
            {
                var simpleResult = new RouteDescriptor(
                    segments[0].DepartureDateTime,
                    segments[0].DepartureCode,
                    segments[0].ArrivalCode,
                    segments[0].ArrivalCode,
                    null,
                    null,
                    segments[0].DepartureCode + segments[0].ArrivalCode,
                    true,
                    segments.GetStringHash());
                CachedResults.TryAdd(segments.GetStringHash(), simpleResult);
                return simpleResult;
            }
            // Быстрый расчет - работает только если все сегменты в одном статусе и без пропусков
            var fastResult = TryFastCheck(context, segments);
            // The fast result is cached under the input hash, so a repeat call returns it at the
            // cache check above.
            if (fastResult != null)
            {
                CachedResults.TryAdd(segments.GetStringHash(), fastResult);
                return fastResult;
            }

            // Игнорим "плохие" перелеты - пришлось добавить для начинающих. Получается, проклейку делаем так, будто хлама нет, а потом подставляем?!
            var actualSegments = segments.Where(s => !s.IsMissed).ToArray();
            // Each distinct code among the non-missed segments becomes one RoutePoint. SetSegments
            // gives every point those same segments before IsLikeStart or MinDepartureTime are
            // read below.
            var points = actualSegments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct().Select(code => new RoutePoint(code)).ToArray();
            foreach (var point in points)
            {
                point.SetSegments(context, actualSegments);
            }

            // allSegPairs is a list of alternative sets of required tokens. It starts with one set
            // of every distinct pair, and a route is good when it visits every point and contains
            // all tokens of any one set. Only the first correction pass adds further sets.
            var allSegPairs = new List<string[]>
                              {
                                  actualSegments
                                      .Select(seg => seg.DepartureCode + seg.ArrivalCode)
                                      .Distinct()
                                      .ToArray()
                              };
            // Start candidates are the points IsLikeStart marks true. When there are none, the
            // fallbacks below pick the points where it is unknown, so points marked false are used
            // only through the earliest-point rule.
            var possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault()).ToArray();
            if (possibleStarts.Length == 0)
            {
                possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault(true)).ToArray();
            }

            if (possibleStarts.Length == 0)
            {
                possibleStarts = points.Where(p => !p.IsLikeStart.HasValue).ToArray();
            }

            // Если есть самый ранний - добавим его. Поскольку мы двигаемся по ориентированному ациклическому графу,
            // непонятно, как этот самый ранний будет найден при других стартовых точках.
            if (points.Any(p => p.MinDepartureTime.HasValue))
            {
                // MinBy picks the point with the smallest MinDepartureTime. It is put in front of
                // the candidates, so it is searched first, and it is added only when it is not
                // already among them.
                var earliest = points.Where(p => p.MinDepartureTime.HasValue).MinBy(p => p.MinDepartureTime);
                if (!possibleStarts.Contains(earliest))
                {
                    possibleStarts = (new[] { earliest }).Concat(possibleStarts).ToArray();
                }
            }

            // Reports progress to the context's Watchdog, when one is set, between long phases;
            // the same call recurs inside the loops below.
            context.Watchdog?.Alive();

            var allRoutes = new List<Route>();
            // Every start candidate is searched and its routes gathered. A cancelled token ends
            // the whole calculation with null and caches nothing.
            foreach (var point in possibleStarts)
            {
                var paths = BuildAllPaths(point, actualSegments, points, ct);

                if (ct.IsCancellationRequested)
                {
                    return null;
                }

                if (paths != null)
                    allRoutes.AddRange(paths);
            }

            context.Watchdog?.Alive();

            // Выкидываем бессмысленные маршруты: закольцованные
            allRoutes.RemoveAll(r => r.PointsCount < points.Length && r.StartFromCode == r.EndRoute);

            // ... и с невозможными датами
            allRoutes.RemoveAll(r => !r.IsPossible(context, false));

            // ... и с невозможными по временным отрезкам
            allRoutes.RemoveAll(r => r.HasBadDates(context));

            // DistinctBy keeps the first route for each Path. The sort then orders candidates by
            // the ordinal order of their GetDates strings; List.Sort is not stable, so routes with
            // equal date strings may swap places.
            allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
            allRoutes.Sort((a, b) => string.CompareOrdinal(a.GetDates(context), b.GetDates(context)));

            // A good route must cover every point (PointsCount equals the number of distinct
            // codes) and contain each token of at least one set in allSegPairs. Contains is a
            // substring test on the whole path string.
            var goodRoutes = allRoutes
                .Where(r => points.Length == r.PointsCount
                            && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair))))
                .ToArray();
            // Missed pairs are the first set's tokens that no good route contains. With no good
            // routes, All over an empty array is true, so every pair counts as missed.
            var missedPairs = allSegPairs[0].Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();

            // useCorrection counts correction passes. Values 1 to 8 select the fallback blocks
            // below, and the outer loop repeats until there is exactly one good route, the token
            // is cancelled, or useCorrection passes 8.
            var useCorrection = 0;

            do
            {
                // The inner growing loop runs while there is no good route or some pair is missed,
                // and only while the previous pass added routes. obsessionCount++ <= 4 allows at
                // most five passes (0 to 4 pass the test). Setting obsessionCount to 1000 stops it
                // at the next test.
                var obsessionCount = 0;
                var allRoutesCount = 0;
                while ((goodRoutes.Length == 0 || missedPairs.Length != 0) && allRoutesCount < allRoutes.Count && obsessionCount++ <= 4)
                {
                    context.Watchdog?.Alive();
                    if (ct.IsCancellationRequested)
                    {
                        return null;
                    }

                    // Records the list size so that the next test of the while condition can see
                    // whether this pass added anything.
                    allRoutesCount = allRoutes.Count;
                    // начнём с того, что есть
                    var newRoutes = new List<Route>();
                    foreach (var route in allRoutes)
                    {
                        if (ct.IsCancellationRequested)
                        {
                            return null;
                        }

                        // сначала смотрим - возможно мы можем тупо добавить "хвост" в виде пары, которую не смогли включить
                        foreach (var possibleStart in missedPairs)
                        {
                            context.Watchdog?.Alive();
                            if (ct.IsCancellationRequested)
                            {
                                return null;
                            }

                            // The first three characters of a missed token are its departure code,
                            // so the extension tries to reach the point where that pair begins.
                            var start = points.First(p => p.Code == possibleStart.Substring(0, 3));

                            // A route is not extended towards its own start point.
                            if (start.Code == route.StartFromCode)
                                continue;

                            // TryAddArunk receives the full input array, including segments
                            // flagged IsMissed, not only actualSegments.
                            var withArunks = route.TryAddArunk(start, segments, points, ct);
                            if (ct.IsCancellationRequested)
                            {
                                return null;
                            }

                            // More than 1000 extensions from one attempt stops the growing: the
                            // inner break leaves this pair loop, the check below leaves the route
                            // loop, and the 1000 value fails the while test. Routes already
                            // collected in newRoutes are still merged below.
                            if (withArunks.Count > 1000)
                            {
                                obsessionCount = 1000;
                                break;
                            }

                            foreach (var withArunk in withArunks)
                            {
                                if (!withArunk.IsPossible(context, false))
                                    continue;
                                // Судя по тестам, повторяются варианты, когда мы дошли до места оттуда, куда не хватает сегментов
                                if (newRoutes.All(r => r.ToString() != withArunk.ToString())) newRoutes.Add(withArunk);
                            }
                        }

                        if (obsessionCount == 1000)
                            break;

                        // теперь смотрим, что мы сможем добавить в виде "хвоста" до любой точки, кроме начальной
                        foreach (var possibleStart in possibleStarts)
                        {
                            // Besides the missed pairs, each route is also tried with an extension
                            // towards every start candidate other than its own start.
                            if (possibleStart.Code == route.StartFromCode)
                                continue;

                            context.Watchdog?.Alive();
                            var withArunks = route.TryAddArunk(possibleStart, segments, points, ct);
                            if (ct.IsCancellationRequested)
                            {
                                return null;
                            }

                            foreach (var withArunk in withArunks)
                            {
                                if (!withArunk.IsPossible(context, false))
                                    continue;
                                // Судя по тестам, повторяются варианты, когда мы дошли до места оттуда, куда не хватает сегментов
                                if (newRoutes.All(r => r.ToString() != withArunk.ToString())) newRoutes.Add(withArunk);
                            }
                        }
                    }

                    // Merged routes must pass IsPossible and must not be loops that miss points,
                    // the same rule that was applied to the first candidates. Repeated paths are
                    // removed right after the merge, keeping the earlier entry.
                    allRoutes.AddRange(newRoutes.Where(
                        newRoute => newRoute.IsPossible(context, false) && allRoutes.Any(r => r.Path != newRoute.Path)
                                && (newRoute.PointsCount >= points.Length || newRoute.StartFromCode != newRoute.EndRoute)));
                    allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
                    goodRoutes = allRoutes
                        .Where(r => points.Length == r.PointsCount && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair))))
                        .ToArray();
                    // Unlike the first computation, missed pairs here come from every set in
                    // allSegPairs flattened, so the reduced sets from the first correction pass
                    // also count.
                    missedPairs = allSegPairs.SelectMany(x => x).Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                }

                // Если есть что проклеивать между неподходящими датами - дополняем и перепроверяем.
                if (goodRoutes.Length != 1)
                {
                    // Each outer iteration that still lacks a single good route advances
                    // useCorrection by one. The first pass finds segments with status UN, UC or WK
                    // whose departure or arrival place is associated with the code of another,
                    // different segment that has status TK.
                    if (++useCorrection == 1)
                    {
                        var paired = segments.Where(s1 => segments.Any(s2 =>
                                !ReferenceEquals(s1, s2) && (s1.GetDeparturePlace(context)?.IsAssociatedWithCode(context, s2.DepartureCode) == true
                                                             || s2.GetDeparturePlace(context)?.IsAssociatedWithCode(context, s1.DepartureCode) == true
                                                             || s1.GetArrivalPlace(context)?.IsAssociatedWithCode(context, s2.ArrivalCode) == true
                                                             || s2.GetArrivalPlace(context)?.IsAssociatedWithCode(context, s1.ArrivalCode) == true)
                                                                 && (s1.Status == "UN" || s1.Status == "UC" || s1.Status == "WK") && s2.Status == "TK"))
                            .Select(seg => seg.DepartureCode + seg.ArrivalCode).Distinct().ToArray();
                        // Each found token becomes optional. For every set containing it, a copy
                        // without it is appended; for example, with set {LEDDME, DMEAER, AERLED}
                        // and DMEAER found, {LEDDME, AERLED} is added, and a route holding those
                        // two tokens can now qualify.
                        if (paired.Length != 0)
                        {
                            var newSegPairs = new List<string[]>();
                            foreach (var pair in paired)
                            {
                                foreach (var segPair in allSegPairs)
                                {
                                    if (segPair.All(p => p != pair))
                                        continue;

                                    newSegPairs.Add(segPair.Where(p => p != pair).ToArray());
                                }
                            }

                            allSegPairs.AddRange(newSegPairs);
                        }

                        // Recomputed over the current allRoutes, this time also rejecting routes
                        // with HasBadDates, because routes merged by the growing loop were never
                        // checked for it.
                        goodRoutes = allRoutes
                            .Where(r => !r.HasBadDates(context) && points.Length == r.PointsCount
                                        && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair))))
                            .ToArray();
                        missedPairs = allSegPairs.SelectMany(x => x)
                            .Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                    }

                    // еще раз, если все равно не получилось
                    if (useCorrection == 2)
                    {
                        if (segments.Any(s => s.IsMissed))
                        {
                            actualSegments = segments.Where(s => !s.IsMissed).ToArray();
                            points = actualSegments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct().Select(code => new RoutePoint(code)).ToArray();
                            foreach (var point in points)
                            {
                                point.SetSegments(context, actualSegments);
                            }

                            allSegPairs = new List<string[]>
                                              {
                                                  actualSegments
                                                      .Select(seg => seg.DepartureCode + seg.ArrivalCode)
                                                      .Distinct()
                                                      .ToArray()
                                              };
                            // The starts here fall back the same way as before, but the
                            // earliest-point rule is not applied, and candidates are not sorted or
                            // checked with HasBadDates.
                            possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault(true)).ToArray();
                            if (possibleStarts.Length == 0)
                            {
                                possibleStarts = points.Where(p => !p.IsLikeStart.HasValue).ToArray();
                            }

                            allRoutes = new List<Route>();
                            foreach (var point in possibleStarts)
                            {
                                var paths = BuildAllPaths(point, actualSegments, points, ct);

                                if (ct.IsCancellationRequested)
                                {
                                    return null;
                                }

                                allRoutes.AddRange(paths);
                            }

                            // Loops that miss points and impossible routes are dropped before
                            // counting good routes, just as after the first search.
                            allRoutes.RemoveAll(r => r.PointsCount < points.Length && r.StartFromCode == r.EndRoute);
                            allRoutes.RemoveAll(r => !r.IsPossible(context, false));
                            allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
                            goodRoutes = allRoutes.Where(r => points.Length == r.PointsCount && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair)))).ToArray();
                            missedPairs = allSegPairs[0].Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                        }
                        else
                        {
                            ++useCorrection;
                        }
                    }

                    if (useCorrection == 3)
                    {
                        // The third pass finds the same associated UN, UC or WK segments as the
                        // first pass, but keeps the segments themselves so that they can be
                        // removed by reference.
                        var paired = segments.Where(s1 => segments.Any(s2 =>
                                !ReferenceEquals(s1, s2) && (s1.GetDeparturePlace(context)?.IsAssociatedWithCode(context, s2.DepartureCode) == true
                                                             || s2.GetDeparturePlace(context)?.IsAssociatedWithCode(context, s1.DepartureCode) == true
                                                             || s1.GetArrivalPlace(context)?.IsAssociatedWithCode(context, s2.ArrivalCode) == true
                                                             || s2.GetArrivalPlace(context)?.IsAssociatedWithCode(context, s1.ArrivalCode) == true)
                                                                 && (s1.Status == "UN" || s1.Status == "UC" || s1.Status == "WK") && s2.Status == "TK"))
                            .ToArray();

                        // The graph is rebuilt from the full input without those segments, so
                        // segments flagged IsMissed take part again here. When none were found it
                        // is rebuilt from the full input. This pass has no skip branch.
                        actualSegments = segments.Where(s => paired.All(p => !ReferenceEquals(p, s)))
                            .ToArray();
                        points = actualSegments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct()
                            .Select(code => new RoutePoint(code)).ToArray();
                        foreach (var point in points)
                        {
                            point.SetSegments(context, actualSegments);
                        }

                        allSegPairs = new List<string[]>
                                          {
                                              actualSegments.Select(seg => seg.DepartureCode + seg.ArrivalCode).Distinct().ToArray()
                                          };
                        possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault(true)).ToArray();
                        if (possibleStarts.Length == 0)
                        {
                            possibleStarts = points.Where(p => !p.IsLikeStart.HasValue).ToArray();
                        }

                        allRoutes = new List<Route>();
                        foreach (var point in possibleStarts)
                        {
                            var paths = BuildAllPaths(point, actualSegments, points, ct);

                            if (ct.IsCancellationRequested)
                            {
                                return null;
                            }

                            allRoutes.AddRange(paths);
                        }

                        allRoutes.RemoveAll(r => r.PointsCount < points.Length && r.StartFromCode == r.EndRoute);
                        allRoutes.RemoveAll(r => !r.IsPossible(context, false));
                        allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
                        goodRoutes = allRoutes.Where(r => points.Length == r.PointsCount && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair)))).ToArray();
                        missedPairs = allSegPairs[0].Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                    }

                    if (useCorrection == 4)
                    {
                        // The fourth pass keeps only non-missed segments with status HK, TK or HX.
                        // When every segment already qualifies the rebuild would change nothing,
                        // so it advances to the fifth pass at once.
                        if (segments.Any(s => s.IsMissed || s.Status != "HK" && s.Status != "TK" && s.Status != "HX"))
                        {
                            actualSegments = segments.Where(s => !s.IsMissed && (s.Status == "HK" || s.Status == "TK" || s.Status == "HX")).ToArray();
                            points = actualSegments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct().Select(code => new RoutePoint(code)).ToArray();
                            foreach (var point in points)
                            {
                                point.SetSegments(context, actualSegments);
                            }

                            allSegPairs = new List<string[]>
                                              {
                                                  actualSegments
                                                      .Select(seg => seg.DepartureCode + seg.ArrivalCode)
                                                      .Distinct()
                                                      .ToArray()
                                              };
                            possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault(true)).ToArray();
                            if (possibleStarts.Length == 0)
                            {
                                possibleStarts = points.Where(p => !p.IsLikeStart.HasValue).ToArray();
                            }

                            allRoutes = new List<Route>();
                            foreach (var point in possibleStarts)
                            {
                                var paths = BuildAllPaths(point, actualSegments, points, ct);

                                if (ct.IsCancellationRequested)
                                {
                                    return null;
                                }

                                allRoutes.AddRange(paths);
                            }

                            allRoutes.RemoveAll(r => r.PointsCount < points.Length && r.StartFromCode == r.EndRoute);
                            allRoutes.RemoveAll(r => !r.IsPossible(context, false));
                            allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
                            goodRoutes = allRoutes.Where(r => points.Length == r.PointsCount && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair)))).ToArray();
                            missedPairs = allSegPairs[0].Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                        }
                        else
                        {
                            ++useCorrection;
                        }
                    }

                    if (useCorrection == 5)
                    {
                        // The fifth pass narrows the statuses further to HK or TK, with the same
                        // skip when every segment already qualifies.
                        if (segments.Any(s => s.IsMissed || s.Status != "HK" && s.Status != "TK"))
                        {
                            actualSegments = segments.Where(s => !s.IsMissed && (s.Status == "HK" || s.Status == "TK")).ToArray();
                            points = actualSegments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct().Select(code => new RoutePoint(code)).ToArray();
                            foreach (var point in points)
                            {
                                point.SetSegments(context, actualSegments);
                            }

                            allSegPairs = new List<string[]>
                                              {
                                                  actualSegments
                                                      .Select(seg => seg.DepartureCode + seg.ArrivalCode)
                                                      .Distinct()
                                                      .ToArray()
                                              };
                            possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault(true)).ToArray();
                            if (possibleStarts.Length == 0)
                            {
                                possibleStarts = points.Where(p => !p.IsLikeStart.HasValue).ToArray();
                            }

                            allRoutes = new List<Route>();
                            foreach (var point in possibleStarts)
                            {
                                var paths = BuildAllPaths(point, actualSegments, points, ct);

                                if (ct.IsCancellationRequested)
                                {
                                    return null;
                                }

                                allRoutes.AddRange(paths);
                            }

                            allRoutes.RemoveAll(r => r.PointsCount < points.Length && r.StartFromCode == r.EndRoute);
                            allRoutes.RemoveAll(r => !r.IsPossible(context, false));
                            allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
                            goodRoutes = allRoutes.Where(r => points.Length == r.PointsCount && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair)))).ToArray();
                            missedPairs = allSegPairs[0].Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                        }
                        else
                        {
                            ++useCorrection;
                        }
                    }

                    if (useCorrection == 6)
                    {
                        // The sixth pass keeps only non-missed TK segments. Its points, though,
                        // come from every input segment, so a good route must cover codes that
                        // only dropped segments touch.
                        if (segments.Any(s => s.IsMissed || s.Status != "TK"))
                        {
                            actualSegments = segments.Where(s => !s.IsMissed && s.Status == "TK").ToArray();
                            points = segments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct().Select(code => new RoutePoint(code)).ToArray();
                            foreach (var point in points)
                            {
                                point.SetSegments(context, actualSegments);
                            }

                            allSegPairs = new List<string[]>
                                              {
                                                  actualSegments
                                                      .Select(seg => seg.DepartureCode + seg.ArrivalCode)
                                                      .Distinct()
                                                      .ToArray()
                                              };
                            possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault(true)).ToArray();
                            if (possibleStarts.Length == 0)
                            {
                                possibleStarts = points.Where(p => !p.IsLikeStart.HasValue).ToArray();
                            }

                            allRoutes = new List<Route>();
                            foreach (var point in possibleStarts)
                            {
                                var paths = BuildAllPaths(point, actualSegments, points, ct);

                                if (ct.IsCancellationRequested)
                                {
                                    return null;
                                }

                                allRoutes.AddRange(paths);
                            }

                            allRoutes.RemoveAll(r => r.PointsCount < points.Length && r.StartFromCode == r.EndRoute);
                            allRoutes.RemoveAll(r => !r.IsPossible(context, false));
                            allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
                            goodRoutes = allRoutes.Where(r => points.Length == r.PointsCount && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair)))).ToArray();
                            missedPairs = allSegPairs[0].Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                        }
                        else
                        {
                            ++useCorrection;
                        }
                    }

                    if (useCorrection == 7)
                    {
                        // The seventh pass keeps non-missed HK and TK segments while building
                        // points from every input segment. It is the last pass that can skip ahead
                        // to the eighth.
                        if (segments.Any(s => s.IsMissed || s.Status != "HK" && s.Status != "TK"))
                        {
                            actualSegments = segments.Where(s => !s.IsMissed && (s.Status == "HK" || s.Status == "TK")).ToArray();
                            points = segments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct().Select(code => new RoutePoint(code)).ToArray();
                            foreach (var point in points)
                            {
                                point.SetSegments(context, actualSegments);
                            }

                            allSegPairs = new List<string[]>
                                              {
                                                  actualSegments
                                                      .Select(seg => seg.DepartureCode + seg.ArrivalCode)
                                                      .Distinct()
                                                      .ToArray()
                                              };
                            possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault(true)).ToArray();
                            if (possibleStarts.Length == 0)
                            {
                                possibleStarts = points.Where(p => !p.IsLikeStart.HasValue).ToArray();
                            }

                            allRoutes = new List<Route>();
                            foreach (var point in possibleStarts)
                            {
                                var paths = BuildAllPaths(point, actualSegments, points, ct);

                                if (ct.IsCancellationRequested)
                                {
                                    return null;
                                }

                                allRoutes.AddRange(paths);
                            }
                            
                            allRoutes.RemoveAll(r => r.PointsCount < points.Length && r.StartFromCode == r.EndRoute);
                            allRoutes.RemoveAll(r => !r.IsPossible(context, false));
                            allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
                            goodRoutes = allRoutes.Where(r => points.Length == r.PointsCount && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair)))).ToArray();
                            missedPairs = allSegPairs[0].Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                        }
                        else
                        {
                            ++useCorrection;
                        }
                    }

                    if (useCorrection == 8)
                    {                        
                        // The eighth pass returns to the non-missed segments but keeps the points
                        // and token sets left by whichever pass ran last. It restores the
                        // earliest-point rule and, unlike the other passes, does not filter
                        // candidates with IsPossible.
                        actualSegments = segments.Where(s => !s.IsMissed).ToArray();
                        possibleStarts = points.Where(p => p.IsLikeStart.GetValueOrDefault(true)).ToArray();
                        if (possibleStarts.Length == 0)
                        {
                            possibleStarts = points.Where(p => !p.IsLikeStart.HasValue).ToArray();
                        }

                        if (points.Any(p => p.MinDepartureTime.HasValue))
                        {
                            var earliest = points.Where(p => p.MinDepartureTime.HasValue).MinBy(p => p.MinDepartureTime);
                            if (!possibleStarts.Contains(earliest))
                            {
                                possibleStarts = (new[] { earliest }).Concat(possibleStarts).ToArray();
                            }
                        }

                        allRoutes = new List<Route>();
                        foreach (var point in possibleStarts)
                        {
                            var paths = BuildAllPaths(point, actualSegments, points, ct);

                            if (ct.IsCancellationRequested)
                            {
                                return null;
                            }

                            // Null results from BuildAllPaths are skipped here, as in the first
                            // search.
                            if (paths != null)
                                allRoutes.AddRange(paths);
                        }

                        allRoutes.RemoveAll(r => r.PointsCount < points.Length && r.StartFromCode == r.EndRoute);
                        allRoutes = allRoutes.DistinctBy(r => r.Path).ToList();
                        goodRoutes = allRoutes.Where(r => points.Length == r.PointsCount && allSegPairs.Any(pairs => pairs.All(pair => r.Path.Contains(pair)))).ToArray();
                        missedPairs = allSegPairs[0].Where(pair => goodRoutes.All(r => !r.Path.Contains(pair))).ToArray();
                    }
                }

                if (goodRoutes.Length > 1)
                {
                    // Later entries whose Path equals an earlier one are nulled and then removed,
                    // keeping the first of each path; the loop condition below sees the reduced
                    // count.
                    for (var i = 0; i < goodRoutes.Length; ++i)
                    {
                        if (goodRoutes[i] == null) 
                            continue;
                        var keep = goodRoutes[i]?.Path;
                        for (var j = goodRoutes.Length - 1; j > i; --j)
                        {
                            if (goodRoutes[j]?.Path == keep)
                                goodRoutes[j] = null;
                        }
                    }

                    goodRoutes = goodRoutes.Where(r => r != null).ToArray();
                }
            }
            while (goodRoutes.Length != 1 && useCorrection <= 8 && !ct.IsCancellationRequested);

            // Cancellation or the time limit ends with null, and nothing is cached.
            if (ct.IsCancellationRequested)
            {
                return null;
            }

            context.Watchdog?.Alive();

            RouteDescriptor result = null;
            // A single good route gets its destination computed against the current points before
            // it is copied into a descriptor.
            if (goodRoutes.Length == 1)
            {
                goodRoutes[0].CalculateDestination(context, points);
                result = new RouteDescriptor(goodRoutes[0]);
            }
            else if (goodRoutes.Length != 0)
            {
                // Если однозначного варианта нет - сольём отдельно по атрибутам.
                var startFromCodes = goodRoutes.Select(r => r.StartFromCode).Distinct().ToArray();
                var destinationCodes = goodRoutes.Select(r => r.DestinationCode).Distinct().ToArray();
                var endRoutes = goodRoutes.Select(r => r.EndRoute).Distinct().ToArray();
                var returnFromCodes = goodRoutes.Select(r => r.ReturnFromCode).Distinct().ToArray();
                var returnTimes = goodRoutes.Select(r => r.ReturnLocalTime).Distinct().ToArray();
                var paths = goodRoutes.Select(r => r.Path).Distinct().ToArray();
                var oneWays = goodRoutes.Select(r => r.OneWay).Distinct().ToArray();
                // Several good routes are merged field by field: each field is kept only when all
                // of them agree and is null otherwise. For instance, two routes from LED to
                // different destinations give StartFromCode LED with DestinationCode null. When
                // paths differ the path is null too, so both counts are zero and both halves are
                // empty. The hash is taken from the segments of the last pass.
                result = new RouteDescriptor(
                    startFromCodes.Length == 1 ? goodRoutes.First(r => r.StartFromCode == startFromCodes[0]).StartLocalTime : null, 
                    startFromCodes.Length == 1 ? startFromCodes[0] : null,
                    destinationCodes.Length == 1 ? destinationCodes[0] : null,
                    endRoutes.Length == 1 ? endRoutes[0] : null,
                    returnFromCodes.Length == 1 ? returnFromCodes[0] : null,
                    returnTimes.Length == 1 ? returnTimes[0] : null,
                    paths.Length == 1 ? paths[0] : null,
                    oneWays.Length == 1 ? oneWays[0] : null,
                    actualSegments.GetStringHash());
            }

            // When every used segment is HK but the descriptor's token count differs from their
            // number (say four segments and three tokens), the route is rebuilt by chaining the
            // segments in time order. A null result skips this step.
            if (result != null && actualSegments.Length > 0 && actualSegments.All(x => x.Status == "HK") && result.Segments != actualSegments.Length)
            {
                result = await CalculateFromHkAsync(context, actualSegments, ct);
            }

            // The key is the hash of the segments actually used, which after a correction pass may
            // differ from the input hash checked at the top.
            if (result?.UsedSegmentsStringHash != null) CachedResults.TryAdd(result.UsedSegmentsStringHash, result);

            return result;
        }

        /// <summary>
        /// Проверяет - можно ли считать прогресс !!!БЫСТРО!!!.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="segments">Сегменты перелетов.</param>
        /// <returns>Маршрут или NULL если это не так.</returns>
        private static RouteDescriptor TryFastCheck(DataContext context, IFlightSegment[] segments)
        {
            // Returns a route only for an unbroken chain: no missed segments, compatible statuses
            // and each arrival code equal to the next departure code in array order. Any other
            // input returns null so that the caller falls back to the full search.
            if (segments == null || segments.Length == 0)
            {
                return null;
            }

            if (segments.Any(x => x.IsMissed))
            {
                return null;
            }

            // Если есть сложные статусы - не работаем
            var statuses = segments.Select(s => GdsTinyFlightSegment.NormalizeStatus(s.Status)).Distinct().ToArray();
            if (statuses.Length > 2)
            {
                // ошибочные ситуации - для них надо внедрять новые правила, поэтому мы сюда не идем
                return null;
            }

            // Two distinct statuses are accepted only if one of them is HK or TK.
            if (statuses.Length == 2 && !statuses.Contains("HK") && !statuses.Contains("TK"))
            {
                return null;
            }

            // statuses[0] is the first distinct status in input order. For example, UC followed by
            // HK passes the check above but fails here, because UC comes first.
            if (statuses[0] != "HK" && statuses[0] != "NN" && statuses[0] != "TK")
            {
                return null;
            }

            // Points come from every segment; no SetSegments call is needed because the route is
            // taken in given order rather than searched.
            var points = segments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct().Select(code => new RoutePoint(code)).ToArray();

            // "Быстрый" маршрут. Потом склеим, если уже всё распроснято.
            var connections = new List<RouteConnection> { new RouteConnection(segments[0], points) };
            for (var i = 1; i < segments.Length; ++i)
            {
                // Если сегменты не соединены между собой, бросаемся в расчет.
                if (segments[i - 1].ArrivalCode != segments[i].DepartureCode)
                {
                    return null;
                }
                
                // With two statuses, for example HK and TK, a segment that departs before the
                // previous one arrives is still accepted.
                if (statuses.Length == 1 && segments[i - 1].ArrivalDateTime > segments[i].DepartureDateTime)
                {
                    // При едином статусе пересекающиеся по датам сегменты быстро не склеиваем - уходим в полный расчет
                    return null;
                }

                connections.Add(new RouteConnection(segments[i], points));
            }

            // The connections form the route in array order, for example LED to DME then DME to
            // AER giving "LEDDME DMEAER"; CalculateDestination then fills in the destination and
            // return fields.
            var route = new Route(connections);
            route.CalculateDestination(context, points);

            return new RouteDescriptor(route);
        }

        /// <summary>
        /// Кэш рассчитанных маршрутов по хешу сегментов.
        /// </summary>
        private static readonly ConcurrentDictionary<string, RouteDescriptor> CachedResults = new ConcurrentDictionary<string, RouteDescriptor>();

        /// <summary>
        /// Gets количество сегментов в маршруте.
        /// </summary>
        public int Segments => string.IsNullOrWhiteSpace(Route) ? 0 : Route.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length;

        /// <summary>
        /// Вычислить маршрут, для которого все данные уже приведены.
        /// </summary>
        /// <param name="context">Интерфейс к ДФ.</param>
        /// <param name="actualSegments">Уже "готовые к полету" сегменты.</param>
        /// <param name="ct">Токен отмены.</param>
        /// <returns>Задача, исполняющая обсчет.</returns>
        private static Task<RouteDescriptor> CalculateFromHkAsync(DataContext context, IFlightSegment[] actualSegments, CancellationToken ct)
        {
            // Segments are ordered by UTC departure; OrderBy is stable, so equal times keep their
            // input order.
            var segments = actualSegments.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToArray();
            var points = segments.SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode }).Distinct().Select(code => new RoutePoint(code)).ToArray();
            Route route = null;
            foreach (var segment in segments)
            {
                // The first iteration seeds the route at the first segment's departure. Each later
                // one wraps the previous Route with the next connection, and whether arrival and
                // departure codes meet is not checked.
                route = route == null
                        ? new Route(new RoutePoint(segments[0].DepartureCode), new RouteConnection(segments[0], points))
                        : new Route(route, new RouteConnection(segment, points));
            }

            // Null only when the array is empty; the only caller passes a non-empty array.
            if (route == null)
            {
                return Task.FromResult<RouteDescriptor>(null);
            }
            
            // The destination is computed only after all segments are chained, and a completed
            // task is returned.
            route.CalculateDestination(context, points);
            return Task.FromResult(new RouteDescriptor(route));
        }

        /// <summary>
        /// Вычисление маршрута, для которого все данные приведены в сегменты из НТ.
        /// </summary>
        /// <param name="context">Контекст, веб-сервиса веб-портала.</param>
        /// <param name="tktCoupons">Сегменты маршрута.</param>
        /// <param name="ct">Токен отмены.</param>
        /// <param name="useReadyToFlightStatus">Использовать только RFS.</param>
        /// <returns>Задача, исполняющая обсчет.</returns>
        public static Task<RouteDescriptor> CalculateAsync(DataContext context, IEnumerable<GdsTicketCoupon> tktCoupons, CancellationToken ct, bool useReadyToFlightStatus = true)
        {
            // An array is used as it is, any other sequence is materialised, and null becomes an
            // empty array, so every later step has an array to work with.
            var coupons = tktCoupons as GdsTicketCoupon[] ?? tktCoupons?.ToArray() ?? Array.Empty<GdsTicketCoupon>();

            if (CachedResults.TryGetValue(coupons.GetStringHash(), out var res) && res != null)
            {
                return Task.FromResult(res);
            }
            // With useReadyToFlightStatus only ready-to-fly coupons are kept. If that leaves no
            // coupon with IsArunk false, all coupons are used instead.
            var segments = coupons.Where(x => !useReadyToFlightStatus || x.IsReadyToFlightStatus).ToArray();
            if (segments.Count(x => !x.IsArunk) == 0)
            {
                segments = coupons.ToArray();
            }

            // Even all coupons hold none with IsArunk false, so there is nothing to route.
            if (segments.Count(x => !x.IsArunk) == 0)
            {
                Log.ForContext(typeof(RouteDescriptor)).Debug("No coupons. useReadyToFlightStatus={UseReadyToFlightStatus}", useReadyToFlightStatus);
                return Task.FromResult<RouteDescriptor>(null);
            }

            // The only remaining coupon has IsArunk false, because the check above needs at least
            // one such coupon. It becomes a one-way route exactly as for a single segment.
            if (segments.Length == 1)
            {
                var fastResult = new RouteDescriptor(
                    segments[0].DepartureDateTime,
                    segments[0].DepartureCode,
                    segments[0].ArrivalCode,
                    segments[0].ArrivalCode,
                    null,
                    null,
                    segments[0].DepartureCode + segments[0].ArrivalCode,
                    true,
                    segments.GetStringHash());
                if (fastResult.UsedSegmentsStringHash != null) CachedResults.TryAdd(fastResult.UsedSegmentsStringHash, fastResult);
                return Task.FromResult(fastResult);
            }

            // Points also include the codes of coupons flagged IsArunk.
            var points = segments
                .SelectMany(seg => new[] { seg.DepartureCode, seg.ArrivalCode })
                .Distinct()
                .Select(code => new RoutePoint(code))
                .ToArray();

            var connections = new List<RouteConnection>();
            string startFlyStarted = null;
            foreach (var s in segments)
            {
                // A coupon flagged IsArunk adds no flight. It remembers the last connection's
                // arrival, and the next flight first gets a bridging connection from there. For
                // LED to MOW, then such a coupon, then VKO to AER, the connections are LED to MOW,
                // MOW to VKO and VKO to AER. A flagged coupon first or last adds nothing.
                if (s.IsArunk)
                {
                    startFlyStarted = connections.LastOrDefault()?.ArrivalCode;
                    continue;
                }

                if (startFlyStarted != null)
                {
                    connections.Add(new RouteConnection(startFlyStarted, s.DepartureCode, points));
                    startFlyStarted = null;
                }

                // Flight coupons are turned into GdsTinyFlightSegment instances through the
                // context before becoming connections.
                var newConnection = new RouteConnection(s.GetGdsTinyFlightSegment(context), points);
                connections.Add(newConnection);
            }

            // The route follows coupon order; no graph search or correction pass is run.
            var route = new Route(connections);
            route.CalculateDestination(context, points);
            var result = new RouteDescriptor(route);
            if (result.UsedSegmentsStringHash != null) CachedResults.TryAdd(result.UsedSegmentsStringHash, result);

            return Task.FromResult(result);
        }

        /// <summary>
        /// Находит объект "Пункт назначения" для полученного маршрута.
        /// </summary>
        /// <param name="context">Интерфейс к БД.</param>
        /// <returns>Нужный объект типа Place или null.</returns>
        public Place GetDestination(DataContext context)
        {
            // Tries FindOrCreatePlaceByIataCode with the type letters A, R, B, P and C in that
            // order, and returns the first non-null result.
            return Place.FindOrCreatePlaceByIataCode(DestinationCode, 'A', context)
                   ?? Place.FindOrCreatePlaceByIataCode(
                       DestinationCode,
                       'R',
                       context) ?? Place.FindOrCreatePlaceByIataCode(
                       DestinationCode,
                       'B',
                       context) ?? Place.FindOrCreatePlaceByIataCode(
                       DestinationCode,
                       'P',
                       context) ?? Place.FindOrCreatePlaceByIataCode(
                       DestinationCode,
                       'C',
                       context);
        }

        /// <summary>
        /// Check does this coupon belongs to the return path.
        /// </summary>
        /// <param name="cpn">Coupon to check.</param>
        /// <returns>TRUE if it is on the return path, FALSE otherwise.</returns>
        public bool OnReturnPath(GdsTicketCoupon cpn)
        {
            // One-way routes, routes without a return code and routes without a path have no
            // return part.
            if (OneWay.GetValueOrDefault() || string.IsNullOrWhiteSpace(ReturnFromCode) || string.IsNullOrWhiteSpace(Route))
            {
                return false;
            }

            // Splits on single spaces. The return part starts at the last token that departs from
            // ReturnFromCode, whereas the constructor's PathBack starts at the first. For "LEDDME
            // DMEAER AERDME DMELED" with AER, the start is AERDME: DME to LED is on the return
            // part, LED to DME is not. If no token matches, firstReturn is null, every token is
            // skipped and the result is false.
            var path = Route.Split(' ');
            var firstReturn = path.LastOrDefault(
                x => x.IndexOf(ReturnFromCode, StringComparison.Ordinal)
                     == 0);

            return path.SkipWhile(x => x != firstReturn)
                .Any(x => x == cpn.DepartureCode + cpn.ArrivalCode);
        }

        /// <summary>
        /// Check does this flight segment belongs to the return path.
        /// </summary>
        /// <param name="baseSegment">Флайт-сегмент для проверки.</param>
        /// <returns>TRUE - если он из возвратной части маршрута.</returns>
        public bool OnReturnPath(IFlightSegment baseSegment)
        {
            // The same test for a flight segment. Here a null segment also gives false, and the
            // guards check for null rather than blank strings.
            if (OneWay.GetValueOrDefault() || baseSegment == null || (object)ReturnFromCode == null || Route == null)
            {
                return false;
            }

            var path = Route.Split(' ');
            var firstReturn = path.LastOrDefault(
                x => x.IndexOf(ReturnFromCode, StringComparison.Ordinal)
                     == 0);

            return path.SkipWhile(x => x != firstReturn)
                .Any(x => x == baseSegment.DepartureCode + baseSegment.ArrivalCode);
        }

        /// <summary>
        /// Возвращает нужную часть маршрута.
        /// </summary>
        /// <param name="context">Контекст дата-фабрики.</param>
        /// <param name="origin">Пункт отправления из запроса.</param>
        /// <param name="destination">Пункт назначения из запроса.</param>
        /// <param name="allFlightSegments">Полный набор перелетов, из которого выбираем.</param>
        /// <param name="awaitedSegments">Количество ожидаемых сегментов.</param>
        /// <returns>Ожидаемые сегменты маршрута (если есть).</returns>
        public static List<IFlightSegment> GetRouteSegments(
            DataContext context,
            string origin,
            string destination,
            IFlightSegment[] allFlightSegments,
            int awaitedSegments = 0)
        {
            // Drop skips leading segments until one departs from origin or stops there. With
            // dropOrigin, a later segment touching origin restarts the list. It stops once it has
            // seen as many arrivals at destination as allFlightSegments holds, even when the
            // sequence it walks is filtered. Codes are matched with PlaceCodeComparer.
            List<IFlightSegment> Drop(IEnumerable<IFlightSegment> flightSegments, bool dropOrigin)
            {
                var result = new List<IFlightSegment>();
                var counter = 0;
                foreach (var item in flightSegments)
                {
                    // appending
                    if (result.Count == 0 && !PlaceCodeComparer.Default.Equals(context, item.DepartureCode, origin)
                                          && (item.StopInfoList == null || item.StopInfoList.Count == 0
                                                                        || item.StopInfoList.All(
                                                                            stop => !PlaceCodeComparer
                                                                                .Default
                                                                                .Equals(
                                                                                    context,
                                                                                    stop.StopPlaceCode,
                                                                                    origin))))
                    {
                        continue;
                    }

                    // Дропаем в том случае, если добавляем очередной сегмент, который отправляется из пункта
                    // отправления или имеет в нем промежуточную посадку. Например, такое бывает, если есть 
                    // перелеты TUR-SSH-DME-LED и TUR-SSH-AER-LED
                    if (dropOrigin && result.Count != 0 && (PlaceCodeComparer.Default.Equals(context, item.DepartureCode, origin) || (item.StopInfoList?.Count > 0 && item.StopInfoList?.Any(stop => PlaceCodeComparer.Default.Equals(context, stop.StopPlaceCode, origin)) == true)))
                    {
                        // For TUR-SSH, SSH-DME, DME-LED, TUR-SSH, SSH-AER, AER-LED with origin TUR
                        // and destination LED, the first arrival at LED counts 1 of 2 and the walk
                        // goes on. The second TUR-SSH clears the list, and the result is TUR-SSH,
                        // SSH-AER, AER-LED.
                        result.Clear();
                    }
                    
                    result.Add(item);

                    if (PlaceCodeComparer.Default.Equals(context, item.ArrivalCode, destination))
                    {
                        counter++;
                        if (allFlightSegments.Count(x => PlaceCodeComparer.Default.Equals(context, x.ArrivalCode, destination))
                            <= counter)
                        {
                            break;
                        }
                    }
                }

                return result;
            }

            // The first attempt walks only segments whose Status is one of
            // GdsScheduleChangeEx.ActualStatusCodes.
            var matchedSegments = Drop(allFlightSegments.Where(x => EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx.ActualStatusCodes.Any(c => x.Status == c)), true);
            // When a count is expected and dropping gave too few segments, the result without
            // restarts replaces it only if it has exactly that count.
            if (awaitedSegments > 0 && matchedSegments.Count < awaitedSegments)
            {
                var matchedWithoutDrop = Drop(allFlightSegments.Where(x => EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx.ActualStatusCodes.Any(c => x.Status == c)), false);
                if (matchedWithoutDrop.Count == awaitedSegments) matchedSegments = matchedWithoutDrop;
            }

            // The filtered list is accepted only when its first departure and last arrival are
            // origin and destination; a list that started at an intermediate stop fails this test
            // and falls through.
            if (matchedSegments.Count > 0 && PlaceCodeComparer.Default.Equals(context, matchedSegments.First().DepartureCode, origin) && PlaceCodeComparer.Default.Equals(context, matchedSegments.Last().ArrivalCode, destination))
            {
                return matchedSegments;
            }

            // The same two steps are repeated over all segments regardless of status, and that
            // result is returned without an endpoint check.
            var allSegments = Drop(allFlightSegments, true);
            if (awaitedSegments > 0 && allSegments.Count < awaitedSegments)
            {
                var allWithoutDrop = Drop(allFlightSegments, false);
                if (allWithoutDrop.Count == awaitedSegments) allSegments = allWithoutDrop;
            }

            return allSegments;
        }

        /// <summary>
        /// Возвращает нужную часть маршрута из Flight-дескриптора.
        /// </summary>
        /// <param name="context">Контекст дата-фабрики.</param>
        /// <param name="origin">Пункт отправления из запроса.</param>
        /// <param name="destination">Пункт назначения из запроса.</param>
        /// <param name="allFlightSegments">Полный набор перелетов, из которого выбираем.</param>
        /// <returns>Ожидаемые сегменты маршрута (если есть).</returns>
        public static List<FlightSegmentDescriptor> GetRouteSegments(
            DataContext context,
            string origin,
            string destination,
            FlightSegmentDescriptor[] allFlightSegments)
        {
            // The same walk for FlightSegmentDescriptor, without status filtering, stop handling
            // or an expected count; a later departure from origin always restarts the list.
            var segments = new List<FlightSegmentDescriptor>();
            var counter = 0;
            foreach (var item in allFlightSegments)
            {
                if (segments.Count == 0 && !PlaceCodeComparer.Default.Equals(context, item.DepartureCode, origin))
                {
                    continue;
                }

                if (segments.Count > 0 && PlaceCodeComparer.Default.Equals(context, item.DepartureCode, origin))
                {
                    segments.Clear();
                }

                segments.Add(item);

                if (PlaceCodeComparer.Default.Equals(context, item.ArrivalCode, destination))
                {
                    counter++;
                    if (allFlightSegments.Count(
                            x => PlaceCodeComparer.Default.Equals(context, x.ArrivalCode, destination)) <= counter)
                    {
                        break;
                    }
                }
            }

            return segments;
        }

        /// <summary>
        /// Проверяет, пересекают ли два маршрута друг друга.
        /// </summary>
        /// <param name="context">Контекст обращения к ДФ.</param>
        /// <param name="origin1">Пункт отправления в первом маршруте.</param>
        /// <param name="destination1">Пункт назначения в первом маршруте.</param>
        /// <param name="origin2">Пункт отправления во втором маршруте.</param>
        /// <param name="destination2">Пункт назначения во втором маршруте.</param>
        /// <param name="allFlightSegments">Полный набор перелетов.</param>
        /// <returns>True, если перелеты пересекаются.</returns>
        public static bool IsRouteIntersects(
            DataContext context,
            string origin1,
            string destination1,
            string origin2,
            string destination2,
            IFlightSegment[] allFlightSegments)
        {
            // Two routes intersect when they share a segment with equal departure and arrival
            // codes. Here PlaceCodeComparer is called without the context, and each list is built
            // with no expected count.
            var segments1 = GetRouteSegments(context, origin1, destination1, allFlightSegments);
            var segments2 = GetRouteSegments(context, origin2, destination2, allFlightSegments);
            return (segments1).Any(
                a => (segments2).Any(
                    b => PlaceCodeComparer.Default.Equals(b.DepartureCode, a.DepartureCode)
                         && PlaceCodeComparer.Default.Equals(b.ArrivalCode, a.ArrivalCode)));
        }

        /// <summary>
        /// Возвращает маршрут_туда.
        /// </summary>
        /// <returns>Путь туда.</returns>
        public RouteDescriptor GetRouteThere()
        {
            // A one-way descriptor from the start to DestinationCode built from PathThere, so the
            // constructor counts ConnectionsThere as tokens minus one. It has no return time and
            // no hash, so nothing caches it under a key.
            return new RouteDescriptor(
                StartLocalTime,
                StartFromCode,
                DestinationCode,
                DestinationCode,
                null,
                null,
                PathThere,
                true,
                null);
        }

        /// <summary>
        /// Возвращает маршрут_обратно.
        /// </summary>
        /// <returns>Путь обратно.</returns>
        public RouteDescriptor GetRouteBack()
        {
            // There is no return part for a one-way route or when ReturnFromCode is null.
            if (OneWay.GetValueOrDefault() || (object)ReturnFromCode == null)
            {
                return null;
            }

            // The return leg runs from ReturnFromCode to EndRoute and starts at ReturnLocalTime.
            // It is built as one-way from PathBack, so its own ConnectionsThere equals this
            // route's ConnectionsBack.
            return new RouteDescriptor(
                ReturnLocalTime,
                ReturnFromCode,
                EndRoute,
                EndRoute,
                null,
                null,
                PathBack,
                true,
                null);
        }

        /// <summary>
        /// Hash строки отдельных перелетов, из которых построен маршрут.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string UsedSegmentsStringHash { get; }
    }
}
