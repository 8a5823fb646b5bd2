/*
 * Gives the web layer access to news: listing news for a user, counting current news, loading one
 * item by id, and recording that a user hid an item. Lists and counts go through a new NewsControl
 * on each call, while single lookups and hide records go through ObjectFabric with the caller's
 * DataContext. Hiding reads before it writes: it searches for the existing NewsUserChoice for the
 * news and user pair, builds a new one only when none exists, and treats a false save result as an
 * error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.News;
using EVDEFEN.News.Base;
using EVDEFEN.News.Client;

namespace EVDEFEN.Web.Services.News
{
    public static class NewsService
    {
        public static async Task<IList<EVDEFEN.News.Base.News>> GetListAsync(NewsSelectorEnum newsType, int limit, System.DateTime? beforeUtc, string userName, DataContext context, CancellationToken ct)
        {
            var control = new NewsControl();
            // ToList materializes the sequence, so the caller gets a list it can count and index.
            IEnumerable<EVDEFEN.News.Base.News> news = await control.GetNewsAsync(context, userName, newsType, limit, beforeUtc, ct).ConfigureAwait(false);
            return news.ToList();
        }

        public static async Task<int> GetActualCountAsync(string userName, DataContext context, CancellationToken ct)
        {
            var control = new NewsControl();
            // Passes -1 as the limit and no cut-off date, then counts whatever sequence comes
            // back.
            IEnumerable<EVDEFEN.News.Base.News> newsList = await control.GetNewsAsync(context, userName, NewsSelectorEnum.Actual, -1, null, ct).ConfigureAwait(false);

            return newsList.Count();
        }

        public static async Task<EVDEFEN.News.Base.News> GetNews(string newsId, DataContext context, CancellationToken ct)
        {
            EVDEFEN.News.Base.News news = await ObjectFabric.GetObjectAsync<EVDEFEN.News.Base.News>(newsId, context, false, ct).ConfigureAwait(false);

            if (news == null)
            {
                throw new System.Exception($"Unable to get news with Id \"{newsId}\".");
            }

            return news;
        }

        public static async Task HideAsync(string newsId, string userName, DataContext context, CancellationToken ct)
        {
            NewsUserChoice newsUserChoice = await FindNewsUserChoiceAsync(newsId, userName, context, ct).ConfigureAwait(false);

            newsUserChoice ??= new NewsUserChoice(newsId, userName, false)
            {
                NewsId = newsId,
                UserId = userName,
                Hide = false
            };

            // If the item is already hidden the method returns without saving, so calling it twice
            // for the same user and news is harmless.
            if (newsUserChoice.Hide)
            {
                return;
            }

            newsUserChoice.Hide = true;
            bool res = await newsUserChoice.SaveAsync(context, false, ct).ConfigureAwait(false);

            if (res == false)
            {
                throw new System.Exception($"Unable to hide \"{nameof(NewsUserChoice)}\": method \"Save\" returns \"false\".");
            }
        }

        private static async Task<NewsUserChoice> FindNewsUserChoiceAsync(string newsId, string userName, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>
            {
                new BackendParameter(nameof(NewsUserChoice.NewsId), newsId, BackendParameterCompareEnum.EQ),
                new BackendParameter(nameof(NewsUserChoice.UserId), userName, BackendParameterCompareEnum.EQ)
            };

            // Both NewsId and UserId must be equal to the given values. If several records match,
            // only the first is used, and null means the user has no stored choice yet.
            return (await ObjectFabric.SearchObjectsAsync<NewsUserChoice>(searchParams, context, true, ct).ConfigureAwait(false)).FirstOrDefault();
        }
    }
}
