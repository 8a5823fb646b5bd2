using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace LoggedHttp;

/// <summary>
/// Finds every match of a regular expression in the response body and turns each into a
/// name/value pair. The "name" capture group gives the name (empty without it). The "value"
/// group gives the value; without it, a single capture group is used, otherwise the whole match.
/// </summary>
public class HttpResponseBodyMultiRegExProcessor : HttpResponseProcessorBase
{
    public HttpResponseBodyMultiRegExProcessor(string regExTemplate, RegexOptions options = RegexOptions.Compiled) : base(ContentTypeEnum.Body)
    {
        Regex = new Regex(regExTemplate, options);
    }

    public HttpResponseBodyMultiRegExProcessor(Regex regex) : base(ContentTypeEnum.Body)
    {
        ArgumentNullException.ThrowIfNull(regex);
        Regex = regex;
    }

    public Regex Regex { get; }

    protected override async Task<List<KeyValuePair<string, string>>> OnGetDataAsStringsAsync(HttpResponseMessage response, CancellationToken ct)
    {
        var retVal = new List<KeyValuePair<string, string>>();
        var body = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);
        if (string.IsNullOrEmpty(body))
            return retVal;

        foreach (Match match in Regex.Matches(body))
        {
            var value = match.Value;
            if (match.Groups["value"].Success)
                value = match.Groups["value"].Value;
            else if (match.Groups.Count == 2 && match.Groups[1].Success)
                value = match.Groups[1].Value;

            var name = match.Groups["name"].Success ? match.Groups["name"].Value : string.Empty;
            retVal.Add(new KeyValuePair<string, string>(name, value));
        }
        return retVal;
    }
}
