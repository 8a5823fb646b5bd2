/*
 * Fetches a JSON body from a configured HTTP endpoint, turns each record locator in it into a full
 * main-item id, and hands those ids out one at a time. Open or OpenAsync must run first. They
 * capture the scheme's id encoder and main item type, then build the pattern-to-parser table that
 * depends on them. Next they download the body, pick the first parser whose pattern matches it,
 * and fill the queue. The two override methods then just dequeue, and return null once the queue
 * is drained.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor.WF;

/// <summary>
/// <para>Implements a REST candidate selection mechanism.</para>
/// <para>
/// The class_scheme in the selector_ object should have a single related field. This field should be
/// the RLOC. The class_mainitemtype field should be set to the class that represents the PNR.
/// </para>
/// <para>
/// The class_scheme in the aggregator should be set to the scheme to be instantiated, or a scheme that
/// has been defined in advance.
/// </para>
/// <para>The URL field should contain the full path and name of the endpoint.</para>
/// <para>If the endpoint is an unsecured endpoint, leave the username and password fields empty.</para>
/// </summary>
public class RESTCandidateSelectorSession : CandidateSelectorSession
{
    /// <summary>
    /// Filled by Open/OpenAsync and drained by the first/next overrides.
    /// </summary>
    private readonly Queue<string> _queue = new();
    private delegate IEnumerable<string> GetDataFromResponseDelegate(string jsonData);

    /// <summary>
    /// Shape of one element in the object-array response. Only RLOC is used; it holds the locator
    /// followed by a slash and a GDS code, as in BFK75S/1S.
    /// </summary>
    private class RESTData
    {
        public string? ORDER_ID { get; set; }
        public required string RLOC { get; set; }
    }

    private Type? _mainItemType;
    private EncodeIdFunction? _encoder;

    /// <summary>
    /// Stores the endpoint and credentials as given. A blank userName makes the download send no
    /// credentials of its own.
    /// </summary>
    public RESTCandidateSelectorSession(RESTCandidateSelector selector, string url, string userName, string password) : base(selector)
    {
        Url = url;
        UserName = userName;
        Password = password;
    }

    public string Url { get; private set; }
    public string UserName { get; private set; }
    public string Password { get; private set; }
    private Dictionary<string, GetDataFromResponseDelegate>? dataDeserializers;

    /// <summary>
    /// Maps a two-character code to a name, for example 1W to Sabre. Any code not listed yields an
    /// empty string.
    /// </summary>
    private static string GetGdsType(string code)
    {
        return code switch
        {
            "1A" => "Amadeus",
            "1B" => "Abacus",
            "1V" => "Apollo",
            "1G" => "Galileo",
            "1S" => "Sabre",
            "1W" => "Sabre",
            "1P" => "Worldspan",
            "1U" => "ITA",
            "XS" => "SITA",
            _ => "",
        };
    }

    public void Open(DataContext context, Scheme scheme)
    {
        _encoder = scheme.SchemeType.EncodeId;
        _mainItemType = scheme.SchemeType.MainItemType;
        // Must come after the two assignments above, because GetDataSerializers throws while
        // either is null and its parsers use both fields.
        dataDeserializers = GetDataSerializers();
        string jsonData = GetData();

        IEnumerable<string>? fullIdList = ProcessData(jsonData);

        if (fullIdList != null)
        {
            foreach (string id in fullIdList)
            {
                _queue.Enqueue(id);
            }
        }
    }

    /// <summary>
    /// Same steps and order as Open, but the download is awaited and can be cancelled through ct.
    /// </summary>
    public async Task OpenAsync(DataContext context, Scheme scheme, CancellationToken ct)
    {
        _encoder = scheme.SchemeType.EncodeId;
        _mainItemType = scheme.SchemeType.MainItemType;
        dataDeserializers = GetDataSerializers();
        string jsonData = await GetDataAsync(ct).ConfigureAwait(false);

        IEnumerable<string>? fullIdList = ProcessData(jsonData);

        if (fullIdList != null)
        {
            foreach (string id in fullIdList)
            {
                _queue.Enqueue(id);
            }
        }
    }

    private Dictionary<string, GetDataFromResponseDelegate> GetDataSerializers()
    {
        // Both checks guard the lambdas below, which call _encoder and use _mainItemType when a
        // response is parsed.
        if (_encoder is null) throw new NullReferenceException($"{nameof(_encoder)} not set.");
        if (_mainItemType is null) throw new NullReferenceException($"{nameof(_mainItemType)} not set.");

        return new Dictionary<string, GetDataFromResponseDelegate>
        {
            { // json is: ["A78AQ"]
                @"\[(""[A-Z0-9]+""\,?)+\]",
                (string jsonData) => {
                    // Each locator is encoded together with the selector's GdsOffice and then
                    // combined with the main item type into a full id. A null parse result gives
                    // an empty list.
                    List<string>? relocators = JsonHelper.JsonToObject<List<string>>(jsonData);
                    return relocators?.Select(pnr => ObjectFabric.MakeFullId(_mainItemType, _encoder(pnr, Selector.GdsOffice))).ToList() ?? new();
                }
            },
            { // json is [{"ORDER_ID":"148630245","RLOC":"BFK75S/1S"}, ...]
                @"\[({""ORDER_ID"":""([A-Z0-9])+"",""RLOC"":""([A-Z0-9\/\\])+""}\,?)+\]",
                (string jsonData) => {
                    // RLOC[0..6] keeps the first six characters, so BFK75S/1S becomes BFK75S. An
                    // RLOC shorter than six characters makes the range throw.
                    List<RESTData>? dataList = JsonHelper.JsonToObject<List<RESTData>>(jsonData) ?? [];
                    // we only need the RLOC part from RLOC/GDSType: BFK75S/1S
                    return dataList.Select(x => ObjectFabric.MakeFullId(_mainItemType, _encoder(x.RLOC[0..6], Selector.GdsOffice))).ToList();
                }
            },
        };
    }

    protected override Task<string?> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
    {
        // An empty queue yields null, which ends the iteration over candidates.
        if (_queue.Count == 0) return Task.FromResult((string?)null);
        return Task.FromResult<string?>(_queue.Dequeue());
    }

    protected override Task<string?> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance instance, CancellationToken ct)
    {
        if (_queue.Count == 0) return Task.FromResult((string?)null);
        return Task.FromResult<string?>(_queue.Dequeue());
    }

    private string GetData()
    {
        // The URL must be non-blank and parse as an absolute URI; otherwise ArgumentException is
        // thrown before any request is made.
        if (string.IsNullOrWhiteSpace(Url) || !Uri.TryCreate(Url, UriKind.Absolute, out Uri? uri)) throw (new ArgumentException("Wrong Url field"));

        Log.ForContext<RESTCandidateSelectorSession>().Verbose("RESTCandidateSelector.GetData Start {Url}", Url);
        using var webClient = new WebClient();

        if (!string.IsNullOrWhiteSpace(UserName))
        {
            Log.ForContext<RESTCandidateSelectorSession>().Debug("RESTCandidateSelector.GetData NetworkCredential UserName= {UserName};", UserName);
            // Credentials go out two ways: a Basic Authorization header built from UTF-8
            // "user:password" encoded as Base64, and a NetworkCredential for challenge-based
            // authentication.
            webClient.Headers.Add(HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
            NetworkCredential networkCredential = new(UserName, Password);
            webClient.Credentials = networkCredential;
        }
        else
            Log.ForContext<RESTCandidateSelectorSession>().Debug("RESTCandidateSelector.GetData DefaultNetworkCredentials");

        // Blocks until the whole response body has been read into one string.
        using var stream = webClient.OpenRead(uri);
        Log.ForContext<RESTCandidateSelectorSession>().Verbose("RESTCandidateSelector.GetData WebClient.OpenRead done");
        using var sr = new StreamReader(stream);
        return sr.ReadToEnd();
    }

    private async Task<string> GetDataAsync(CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(Url) || !Uri.TryCreate(Url, UriKind.Absolute, out Uri? uri)) throw (new ArgumentException("Wrong Url field"));

        Log.ForContext<RESTCandidateSelectorSession>().Debug("RESTCandidateSelector.GetDataAsync Start {Url}", Url);
        using var webClient = new WebClient();

        if (!string.IsNullOrWhiteSpace(UserName))
        {
            Log.ForContext<RESTCandidateSelectorSession>().Debug("RESTCandidateSelector.GetDataAsync NetworkCredential UserName= {UserName};", UserName);
            webClient.Headers.Add(HttpRequestHeader.Authorization, "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)));
            NetworkCredential networkCredential = new(UserName, Password);
            webClient.Credentials = networkCredential;
        }
        else
            Log.ForContext<RESTCandidateSelectorSession>().Debug("RESTCandidateSelector.GetDataAsync DefaultNetworkCredentials");

        var streamTask = webClient.OpenReadTaskAsync(uri);
        // WaitAsync lets ct end the wait. The token is not passed to the download itself. The cast
        // lets the task be awaited without taking its result.
        await ((Task)streamTask).WaitAsync(ct);
        Log.ForContext<RESTCandidateSelectorSession>().Debug("RESTCandidateSelector.GetDataAsync WebClient.OpenRead done");

        // A null return is treated by ProcessData like a blank body, so nothing is queued.
        if (!streamTask.IsCompleted || ct.IsCancellationRequested) return null!;

        await using var stream = streamTask.Result;
        using var sr = new StreamReader(stream);
        string content = await sr.ReadToEndAsync().ConfigureAwait(false);
        return content;
    }

    private IEnumerable<string>? ProcessData(string jsonData)
    {
        // A blank or null body yields null, and the caller enqueues nothing.
        if (string.IsNullOrWhiteSpace(jsonData)) return null;

        GetDataFromResponseDelegate? responseDataFormatter = null;

        if (dataDeserializers is null) throw new NullReferenceException($"{nameof(dataDeserializers)} not set.");
        foreach (string key in dataDeserializers.Keys)
        {
            // Patterns are not anchored and ignore case, so a match anywhere in the body selects
            // that parser, and the first matching key wins. For example, ["A78AQ"] matches the
            // plain-string pattern. Neither pattern allows whitespace between elements.
            if (Regex.IsMatch(jsonData, key, RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                responseDataFormatter = dataDeserializers[key];
                break;
            }
        }

        if (responseDataFormatter is null)
        {
            // A body that matches no known format produces no ids and raises no error.
            return null;
        }
        else
        {
            return responseDataFormatter(jsonData);
        }
    }
}
