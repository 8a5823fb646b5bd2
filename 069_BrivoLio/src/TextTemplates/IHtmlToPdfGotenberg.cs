/*
 * Declares one cancellable asynchronous call that turns an HTML string into bytes.
 */
namespace BrivoLio.TextTemplates;

public interface IHtmlToPdfGotenberg 
{
    Task<byte[]> HtmlToPdfAsync(string html, CancellationToken ct);
}
