/*
 * Holds lookups for the ObdeRo transfer: a task search over stored task data for given tickets,
 * and a mapping from company code to country.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BelbeRix;
using BrivoLio;
using Serilog;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Tasks;

namespace EVDEFEN.Travel.Transfer.ObdeRo
{
    public static class ObdeRoTransferHelper
    {
        public static bool HasUnprocessedOption1Task(DataContext context, List<string> tickets)
        {
            var searchParams = new List<BackendParameter>();

            // Each ticket adds its own AND group with one LIKE pattern, so the data must end with
            // the ticket. For example, ticket 123 gives "%UpdateTixTableTask%123". An empty list
            // leaves only the State condition.
            tickets.ForEach(t =>
            {
                var conditions = new List<BackendParameter>
                {
                    new("data", $"%UpdateTixTableTask%{t}", BackendParameterCompareEnum.Like),
                };

                searchParams.Add(new BackendParameter(null, conditions, BackendParameterCompareEnum.LogicalAnd));
            });

            searchParams.Add(new("State", 4, BackendParameterCompareEnum.Equal));

            return ObjectFabric
                .SearchObjects<TaskInstance>(searchParams, context, false)
                .Any();
        }

        public static string GetCompanyCountry(DataContext context, string companyCode)
        {
            // Only the two Norway codes are matched exactly; any other code, including null, gives
            // Sweden.
            return companyCode switch
            {
                "FSNO" or "FS NO" => "Norway",
                _ => "Sweden",
            };
        }
    }
}
