// Stand-in for redmine-net-api's PagedResults: one page of a list with the list's total size.
using System.Collections.Generic;

namespace Redmine.Net.Api.Types
{
    public class PagedResults<T>
    {
        public PagedResults(IEnumerable<T> items, int totalItems, int offset, int pageSize)
        {
            Items = items;
            TotalItems = totalItems;
            Offset = offset;
            PageSize = pageSize;
        }

        public IEnumerable<T> Items { get; }

        public int TotalItems { get; }

        public int Offset { get; }

        public int PageSize { get; }
    }
}
