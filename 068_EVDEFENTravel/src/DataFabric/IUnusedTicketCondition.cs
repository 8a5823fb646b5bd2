/*
 * Contract for a condition that turns itself into SQL query parameters for a given data context.
 */
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

public interface IUnusedTicketCondition
{
    SqlQueryParameters GetSqlQueryParameters(DataContext context);
}
