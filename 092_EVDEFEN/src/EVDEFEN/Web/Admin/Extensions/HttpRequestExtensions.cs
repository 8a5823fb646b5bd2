using System.Linq;
using Microsoft.AspNetCore.Http;
using BrivoLio.Services.Data;
using EVDEFEN.Web.Admin.Code;

namespace EVDEFEN.Web.Admin.Extensions
{
    public static class HttpRequestExtensions
    {
        /// <summary>
        /// The list query's paging (offset, limit), sort (one of the allowed fields, else the first), desc and search.
        /// </summary>
        public static PageParams GetPageParams(this HttpRequest request, string[] allowedSortFields)
        {
            var sort = request.GetSortField();
            return new PageParams
            {
                Sort = allowedSortFields.Contains(sort) ? sort : allowedSortFields.FirstOrDefault(),
                IsDesc = request.GetIsDescending(),
                Offset = request.GetOffset(),
                Limit = request.GetLimit(),
                Search = request.GetSearchQuery(),
            };
        }
    }
}
