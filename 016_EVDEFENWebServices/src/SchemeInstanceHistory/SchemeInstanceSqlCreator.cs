using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Web.Services.SchemeInstanceHistory;

/// <summary>
/// SQL of the scheme instance history searches.
/// </summary>
public static class SchemeInstanceSqlCreator
{
    /// <summary>
    /// Ids of the history sessions of one scheme instance (the @workitem parameter) that hold at
    /// least one event with one of the given numbers, oldest first. The numbers are ints, written
    /// into the text; with none, the query finds nothing.
    /// </summary>
    public static string GetSessionsWithEventsSql(string schemeInstanceId, IList<int> eventNumbers)
    {
        var numbers = eventNumbers?.Count > 0 ? string.Join(", ", eventNumbers.Select(x => x.ToString(System.Globalization.CultureInfo.InvariantCulture))) : "null";
        return "select distinct s.id from historysession s inner join historyevent e on s.id = e.historysession " +
               "where s.workitem::text = @workitem and e.eventnumber in (" + numbers + ") order by s.id";
    }
}
