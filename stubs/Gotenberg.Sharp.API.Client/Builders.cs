// Stand-in for the Gotenberg.Sharp.API.Client library (not served by NuGet here): HTML to PDF through a Gotenberg server's HTTP API.
using System.Globalization;

namespace Gotenberg.Sharp.API.Client.Domain.Builders.Faceted
{
    /// <summary>
    /// The document parts of the request; the body becomes the form file index.html.
    /// </summary>
    public class DocumentBuilder
    {
        internal string? Body { get; private set; }

        public DocumentBuilder SetBody(string body)
        {
            Body = body;
            return this;
        }
    }

    /// <summary>
    /// Paper size in inches.
    /// </summary>
    public sealed record PaperSizes(double Width, double Height)
    {
        public static readonly PaperSizes A4 = new(8.27, 11.7);
        public static readonly PaperSizes Letter = new(8.5, 11);
    }

    /// <summary>
    /// Page margins in inches.
    /// </summary>
    public sealed record Margins(double Top, double Bottom, double Left, double Right)
    {
        public static readonly Margins None = new(0, 0, 0, 0);
        public static readonly Margins Default = new(0.39, 0.39, 0.39, 0.39);
    }

    /// <summary>
    /// Page properties sent as Chromium form fields.
    /// </summary>
    public class PagePropertyBuilder
    {
        internal Dictionary<string, string> Fields { get; } = new();

        private static string N(double v) => v.ToString(CultureInfo.InvariantCulture);

        public PagePropertyBuilder SetPaperSize(PaperSizes size)
        {
            Fields["paperWidth"] = N(size.Width);
            Fields["paperHeight"] = N(size.Height);
            return this;
        }

        public PagePropertyBuilder SetMargins(Margins margins)
        {
            Fields["marginTop"] = N(margins.Top);
            Fields["marginBottom"] = N(margins.Bottom);
            Fields["marginLeft"] = N(margins.Left);
            Fields["marginRight"] = N(margins.Right);
            return this;
        }

        public PagePropertyBuilder SetScale(double scale)
        {
            Fields["scale"] = N(scale);
            return this;
        }

        public PagePropertyBuilder SetPreferCssPageSize(bool prefer = true)
        {
            Fields["preferCssPageSize"] = prefer ? "true" : "false";
            return this;
        }
    }
}

namespace Gotenberg.Sharp.API.Client.Domain.Builders
{
    using Gotenberg.Sharp.API.Client.Domain.Builders.Faceted;

    /// <summary>
    /// An HTML-to-PDF request: one HTML document plus page properties.
    /// </summary>
    public class HtmlRequestBuilder
    {
        internal DocumentBuilder Document { get; } = new();
        internal PagePropertyBuilder PageProperties { get; } = new();

        public HtmlRequestBuilder AddDocument(Action<DocumentBuilder> action)
        {
            action(Document);
            return this;
        }

        public HtmlRequestBuilder WithPageProperties(Action<PagePropertyBuilder> action)
        {
            action(PageProperties);
            return this;
        }

        internal MultipartFormDataContent ToContent()
        {
            var content = new MultipartFormDataContent();
            var html = new StringContent(Document.Body ?? string.Empty);
            html.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("text/html");
            content.Add(html, "files", "index.html");
            foreach (var (name, value) in PageProperties.Fields)
                content.Add(new StringContent(value), name);
            return content;
        }
    }
}
