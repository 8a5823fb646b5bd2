/*
 * Static queries for support issues through ObjectFabric. GetLast and Find build BackendParameter
 * lists that filter on GdsBookingId, sort by LastMessage with the newest first, cap the row count,
 * and keep only Issue results. Get loads one issue by its id and throws when none is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.Extensions;

namespace EVDEFEN.Support.Services.Issues
{
  public static class IssueService
  {
    public static IList<Issue> GetLast(Int32 count, DataContext context)
    {
      // The Top cap is applied by the query, before DistinctBy runs, so fewer than count issues
      // can come back. For example, count 10 with three rows for one PNR yields 8, keeping the
      // newest of the three.
      var par = new List<BackendParameter>
      {
         new BackendParameter("GdsBookingId", null, BackendParameterCompareEnum.IsNotNull),
         new BackendParameter("LastMessage", "DESC", BackendParameterCompareEnum.Order),
         new BackendParameter(null, count, BackendParameterCompareEnum.Top),
      };

      return ObjectFabric
        .SearchObjects(typeof(Issue), par, context, false)
        .OfType<Issue>()
        .DistinctBy(n => n.GetPnr())
        .ToList();
    }

    public static Issue Find(String pnr, DataContext context)
    {
      if (pnr.IsEmpty())
        return null;

      List<BackendParameter> par;

      par = new List<BackendParameter>();
      // The PNR is upper-cased and matched as the prefix before a slash, so "abc123" becomes the
      // pattern "ABC123/%". Only the issue with the latest LastMessage is returned.
      par.Add(new BackendParameter("GdsBookingId", "{0}/%".FormatWith(pnr.ToUpper()), BackendParameterCompareEnum.Like));
      par.Add(new BackendParameter("LastMessage", "DESC", BackendParameterCompareEnum.Order));
      par.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.Top));

      return ObjectFabric
        .SearchObjects(typeof(Issue), par, context, false)
        .OfType<Issue>()
        .FirstOrDefault()
      ;
    }

    public static Issue Get(Int64 issueId, DataContext context)
    {
      var result = ObjectFabric.GetObject<Issue>(issueId.ToString(), context, false);

      if (result == null)
      {
        // A missing issue is treated as an error rather than returning null, so callers do not
        // need a null check.
        throw new Exception($"Unable to get Issue with Id \"{issueId}\".");
      }

      return result;
    }
  }
}
