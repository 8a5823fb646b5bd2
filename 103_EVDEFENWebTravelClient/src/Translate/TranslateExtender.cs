using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Translate;

namespace EVDEFEN.Web.TravelClient.Translate
{
    /// <summary>
    /// The asynchronous form of BrivoLio's data text translation, as the client site's models call it.
    /// </summary>
    public static class TranslateExtender
    {
        public static Task<string> TranslateAsync(this string englishText, DataContext context, bool useOnlineTranslate = false, CancellationToken ct = default) =>
            Task.FromResult(englishText.Translate(context, useOnlineTranslate));
    }
}
