/*
 * Base for template spot variables whose value is one or more images. A derived class produces
 * ImageVariableData entries through OnGetImage or OnGetImageAsync. The sealed OnGetValue and
 * OnGetValueAsync then render those entries according to the output type: a single-row HTML table,
 * a sequence of alt/size/URL tuples, or bracketed text. Size strings become width and height
 * attributes through ConvertImageSizeToHtmlAttributes.
 */
using System.Text.Json.Serialization;

using BelbeRix;

namespace BrivoLio.TextTemplates;

public abstract class ImageVariable : SpotVariable
{
    protected ImageVariable(
        string group, string name, string title,
        bool isDeterministic, string order)
        : base(group, name, title, isDeterministic, order)
    {
    }

    protected ImageVariable(
        string[] groups, string name, string title,
        bool isDeterministic, string order)
        : base(groups, name, title, isDeterministic, order)
    {
    }

    /// <summary>
    /// Each default forwards to its counterpart, so a derived class supplies images by overriding
    /// either the sync or the async method. This one blocks on the async version.
    /// </summary>
    protected virtual ImageVariableData[] OnGetImage(DataContext context, object[] data)
    {
        return AsyncHelpers.RunSync(async () => await OnGetImageAsync(context, data, CancellationToken.None));
    }

    protected virtual Task<ImageVariableData[]> OnGetImageAsync(DataContext context, object[] data, CancellationToken ct)
    {
        return Task.FromResult(OnGetImage(context, data));
    }

    public sealed override object? OnGetValue(
        DataContext context, object[] data, OutputTypeEnum outType)
    {
        var image = OnGetImage(context, data);
        // A null or empty array yields null rather than an empty table or an empty string.
        if (image is null || image.Length == 0) return null;
        if (outType == OutputTypeEnum.Html)
        {
            // Each image gets one centered cell, and the cells are joined with spaces. When
            // imageDataBase64 is not blank it is written into src unchanged, in preference to
            // imageUrl.
            return $"<table style=\"empty\"><tr>{string.Join(" ", 
                image.Select(img =>
                {
                    var imgSizing = ConvertImageSizeToHtmlAttributes(img.imageSize);
                    if (!string.IsNullOrWhiteSpace(img.imageDataBase64))
                    {
                        return $"<td align=\"center\"><img alt=\"{img.altText}\" src=\"{img.imageDataBase64}\"{imgSizing} style=\"border:0 none;margin: 0 auto;vertical-align:middle;\" align=\"middle\"/>&nbsp;&nbsp;</td>";
                    }
                    else
                    {
                        return $"<td align=\"center\"><img alt=\"{img.altText}\" src=\"{img.imageUrl}\"{imgSizing} style=\"border:0 none;margin: 0 auto;vertical-align:middle;\" align=\"middle\"/>&nbsp;&nbsp;</td>";
                    }
                }))}</tr></table>";
        }

        // Object output is a lazy sequence of (altText, imageSize, imageUrl) tuples, so inline
        // base64 data is not carried. Any other type gives text such as "[Logo:a.png]
        // [Map:b.png]".
        return outType == OutputTypeEnum.Object
            ? image.Select(x => new Tuple<string, string, string>(x.altText, x.imageSize, x.imageUrl))
            : string.Join(" ", image.Select(img => $"[{img.altText}:{img.imageUrl}]"));
    }

    public sealed override async Task<object?> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
    {
        // Renders exactly as OnGetValue does, but the images come from OnGetImageAsync using the
        // caller's token.
        var images = await OnGetImageAsync(context, data, ct).ConfigureAwait(false);
        if (images is null || images.Length == 0) return null;
        if (outType == OutputTypeEnum.Html)
        {
            return $"<table style=\"empty\"><tr>{string.Join(" ", images.Select(img =>
                {
                    var imgSizing = ConvertImageSizeToHtmlAttributes(img.imageSize);
                    if (!string.IsNullOrWhiteSpace(img.imageDataBase64))
                    {
                        return $"<td align=\"center\"><img alt=\"{img.altText}\" src=\"{img.imageDataBase64}\"{imgSizing} style=\"border:0 none;margin: 0 auto;vertical-align:middle;\" align=\"middle\"/>&nbsp;&nbsp;</td>";
                    }
                    else
                    {
                        return $"<td align=\"center\"><img alt=\"{img.altText}\" src=\"{img.imageUrl}\"{imgSizing} style=\"border:0 none;margin: 0 auto;vertical-align:middle;\" align=\"middle\"/>&nbsp;&nbsp;</td>";
                    }
                }))
            }</tr></table>";
        }

        if (outType == OutputTypeEnum.Object)
        {
            return images.Select(x => new Tuple<string, string, string>(x.altText, x.imageSize, x.imageUrl));
        }

        return string.Join(" ", images.Select(img => $"[{img.altText}:{img.imageUrl}]"));
    }

    /// <summary>
    /// Splits on x or X, so "120x80" gives width="120" height="80". Either side is dropped when
    /// blank or the literal "null", so "x80" gives only the height. A single value such as "120" is
    /// taken as the height, and three or more parts give no attributes at all.
    /// </summary>
    private static string ConvertImageSizeToHtmlAttributes(string imageSize)
    {
        var ret = "";
        if (!string.IsNullOrWhiteSpace(imageSize))
        {
            var data = imageSize.Split(['x', 'X']);
            if (data.Length == 2)
            {
                if (!string.IsNullOrWhiteSpace(data[0]) && data[0] != "null")
                    ret = $" width=\"{data[0]}\"";

                if (!string.IsNullOrWhiteSpace(data[1]) && data[1] != "null")
                    ret += $" height=\"{data[1]}\"";
            }
            else if (data.Length == 1)
            {
                if (!string.IsNullOrWhiteSpace(data[0]) && data[0] != "null")
                    ret = $" height=\"{data[0]}\"";
            }
        }

        return ret;
    }

    /// <summary>
    /// Descriptor filled by derived classes. imageSize uses the format parsed by
    /// ConvertImageSizeToHtmlAttributes, and imageDataBase64 is written into src as is.
    /// </summary>
    protected class ImageVariableData
    {
        public string imageUrl = null;
        public string imageDataBase64 = null;
        public string altText = null;
        public string imageSize = null;
        public string imageBase64Type = "png";
    }
}
