/*
 * Base class for segment fields whose value is a link. Subclasses supply only the link text and
 * URL through GetLinkDataAsync. The sealed OnGetValueForSegmentsAsync turns that data into an HTML
 * anchor, or into plain text for other outputs, so every link field renders the same way.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Net;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.TextTemplates.Segments
{
	public abstract class SegmentLinkVariableBase<TSegment> : SegmentVariableBase<TSegment> where TSegment : GdsSegment
	{
		/// <summary>
		/// The properties are init-only, so a LinkData cannot be changed after it is created.
		/// </summary>
		protected class LinkData
		{
			public string Text { get; init; }

			public string Url { get; init; }

			public override string ToString()
			{
				return $"{this.Text} ({this.Url})";
			}
		}

		public SegmentLinkVariableBase(string name, string title, bool isDeterministic, string order = null) : base(name, title, isDeterministic, order) { }

		public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

		public override VariableScope Scope => VariableScope.Segments;

		public override string Example => "https://maps.google.com/maps?ll=49.01278,2.55&z=13&q=Paris Charles de Gaulle Airport";

		/// <summary>
		/// Subclasses return null or an empty Text to make the field produce null.
		/// </summary>
		protected abstract Task<LinkData> GetLinkDataAsync(DataContext context, GdsBooking book, TSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct);

		/// <summary>
		/// This is sealed so subclasses cannot bypass the shared encoding and anchor markup.
		/// </summary>
		public sealed override async Task<object> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, TSegment[] segments, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			var linkData = await GetLinkDataAsync(context, book, segments, data, outType, ct).ConfigureAwait(false);
			if (string.IsNullOrEmpty(linkData?.Text)) return null;

			if (outType == OutputTypeEnum.Html)
			{
				var htmlText = WebUtility.HtmlEncode(linkData.Text);
				// Without a URL, HTML output is just the encoded text and no anchor.
				if (string.IsNullOrWhiteSpace(linkData.Url)) return htmlText;

				var htmlUrl = WebUtility.HtmlEncode(linkData.Url);
				// An optional link colour is read from the context entry "TemplateLinkColor". A
				// value that is missing, not a string, or whitespace produces an anchor with no
				// style.
				var linkColor = context["TemplateLinkColor"] as string;
				if (string.IsNullOrWhiteSpace(linkColor)) return $"<a href=\"{htmlUrl}\" target=\"_blank\">{htmlText}</a>";

				// The colour is HTML-encoded before it goes into the style attribute, just as the
				// URL and text are.
				return $"<a href=\"{htmlUrl}\" target=\"_blank\" style=\"color:{WebUtility.HtmlEncode(linkColor)}\">{htmlText}</a>";
			}

			// Non-HTML outputs fall back to LinkData.ToString, which includes the URL in
			// parentheses.
			return linkData.ToString();
		}
	}
}
