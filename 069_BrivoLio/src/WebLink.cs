/*
 * Stores one web link per (object id, link key) pair, with its URL, display title and the outcome
 * of its last reachability check. Title is resolved lazily: a non-blank TitleText comes first;
 * otherwise a string property is found by reflection from ResourceType and ResourceName, and the
 * result is cached until any of those three changes. CheckAsync drives a check:
 * HttpCheckWebLinkAsync fetches the URL and turns failures into status codes, CheckContent scans a
 * successful body against pattern pairs, and the result, reason, redirect target and check time
 * are written back and saved. GetWebLinks and GetWebLinksAsync load all links of one object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using System.Diagnostics.CodeAnalysis;
using BelbeRix.Similar;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using EVDEFEN.I18n;

namespace BrivoLio
{
    [DataContract]
    [DbBackendTable]
    [ChangesPrintHelper(typeof(WebLinkChangePrinter))]
    public class WebLink : LoggedObject
    {
        /// <summary>
        /// Known LinkKey values; the LinkKey column holds at most 25 characters.
        /// </summary>
        public static readonly string LinkKey_Wikipedia = "Wikipedia";
        public static readonly string LinkKey_HomePage = "HomePage";
        public static readonly string LinkKey_Contact = "Contact";
        public static readonly string LinkKey_OnlineCheckin = "OnlineCheckin";
        public static readonly string LinkKey_CheckedBaggageAllowance = "CheckedBaggageAllowance";
        public static readonly string LinkKey_HandBaggageAllowance = "HandBaggageAllowance";
        public static readonly string LinkKey_ExcessBaggage = "ExcessBaggage";
        public static readonly string LinkKey_SpecialBaggage = "SpecialBaggage";
        public static readonly string LinkKey_BaggageClaim = "BaggageClaim";
        public static readonly string LinkKey_DisabilityAssistance = "DisabilityAssistance";
        public static readonly string LinkKey_Pets = "Pets";
        public static readonly string LinkKey_Meals = "Meals";
        public static readonly string LinkKey_SeatMap = "SeatMap";
        public static readonly string LinkKey_CustomLink1 = "CustomLink1";
        public static readonly string LinkKey_CustomLink2 = "CustomLink2";
        public static readonly string LinkKey_CustomLink3 = "CustomLink3";

        /// <summary>
        /// The value is persisted by name. NotDefined covers a blank URL, HttpError any non-OK
        /// status, and Content a body that is empty or fails CheckContent.
        /// </summary>
        public enum WebLinkCheckResultEnum
        {
            NotDefined,
            Ok,
            HttpError,
            Content
        }

        /// <summary>
        /// Both key parts start as empty strings, so Id on a new link is ":".
        /// </summary>
        public WebLink(bool editMode) : base(editMode)
        {
            ObjectFullId = "";
            LinkKey = "";
        }
        
        /// <summary>
        /// Entry point for both JSON serializers; it always builds the link in edit mode.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor][System.Text.Json.Serialization.JsonConstructor]
        public WebLink(string objectFullId, string linkKey, string resourceType, string resourceName, string url) : base(true)
        {
            ObjectFullId = objectFullId;
            LinkKey = linkKey;
            ResourceType = resourceType;
            ResourceName = resourceName;
            Url = url;
        }


        /// <summary>
        /// Joins the two key parts with ':'. For example, "ABC:1" and "Pets" give "ABC:1:Pets",
        /// which ParseId splits back at the last ':'. Null parts from a blank value are stored as
        /// empty strings.
        /// </summary>
        public override string Id
        {
            get => ObjectFullId + ":" + LinkKey;
            protected set
            {
                ParseId(value, out string objectFullId,out string linkKey);
                ObjectFullId = objectFullId??"";
                LinkKey = linkKey??"";
            }
        }

        /// <summary>
        /// Splits at the last ":", so the object id may itself contain ":"; a value without ":"
        /// throws. A blank value leaves both outputs null.
        /// </summary>
        public static void ParseId(string value, out string objectFullId, out string linkKey)
        {
            objectFullId = null;
            linkKey = null;
            if (!string.IsNullOrWhiteSpace(value))
            {
                var sep = value.LastIndexOf(':');
                objectFullId = value.Substring(0, sep);
                linkKey = value.Substring(sep + 1);
            }
        }

        /// <summary>
        /// Selects the row by the same two key columns that make up Id.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var retVal = new List<BackendParameter>();
            retVal.Add(new BackendParameter("ObjectId", ObjectFullId, BackendParameterCompareEnum.EQ));
            retVal.Add(new BackendParameter("LinkKey", LinkKey, BackendParameterCompareEnum.EQ));
            return retVal;
        }
   
        [DbBackendColumn("ObjectId", IsKey = true,MaxLength = 100, Order = -1, AggregateToParentProperty = "FullId")]
        public string ObjectFullId { get; set; }

        [DataMember][DbBackendColumn("LinkKey", IsKey = true, MaxLength = 25, Order = 0)]
        public string LinkKey { get; set; }

        [DataMember(Name = "TitleText")][DbBackendColumn("Title", MaxLength = 250, Order = 3)]
        private string _titleText;
        [DataMember(Name = "ResourceType")] [DbBackendColumn("ResourceType", MaxLength = 250, Order = 4)]
        private string _resourceType;
        [DataMember (Name = "ResourceName")][DbBackendColumn("ResourceName", MaxLength = 250, Order = 5)]
        private string _resourceName;
        /// <summary>
        /// Cache for Title, where null means not yet resolved. The TitleText, ResourceType and
        /// ResourceName setters each reset it.
        /// </summary>
        private string _title;
        public string TitleText { get => _titleText; set { _titleText = value;_title = null; } }
        public string ResourceType { get { return _resourceType;}  set { _resourceType = value; _title = null;} }
        public string ResourceName { get { return _resourceName; } set { _resourceName = value; _title = null; } }

        [DataMember][DbBackendColumn("Url", Order = 50)][Similar]
        public string Url { get; set; }

        [DbBackendColumn("LastCheckDate", IsNullable = true, Order = 60)] [DataMember]
        public DateTime? LastCheckDate { get; set; }

        /// <summary>
        /// CheckResult is persisted here as the enum name.
        /// </summary>
        [DbBackendColumn("CheckResult", MaxLength = 20, Order = 70, Default = "NotDefined")] [DataMember (Name = "CheckResult")][Similar]
        private string _checkResult { get; set; }

        /// <summary>
        /// A blank stored value is rewritten to "NotDefined" on read. Any other text that is not an
        /// enum name makes Enum.Parse throw.
        /// </summary>
        public WebLinkCheckResultEnum CheckResult
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_checkResult))
                    _checkResult = "NotDefined";
                return (WebLinkCheckResultEnum)System.Enum.Parse(typeof(WebLinkCheckResultEnum), _checkResult);
            }
            set
            {
                _checkResult = value.ToString();
            }
        }

        /// <summary>
        /// Holds the status code as its enum name, for example "OK" or "NotFound".
        /// </summary>
        [DbBackendColumn("HttpCode", MaxLength = 30, Order = 71, Default = "")] [DataMember (Name = "HttpCode")]
        private string _httpCode { get; set; }
        [DbBackendColumn("NewUrl", Order = 72, Default = "")][DataMember][Similar]
        public string NewUrl { get; set; }

        /// <summary>
        /// Setting null stores an empty string, since a null Nullable gives "" from ToString, and
        /// the getter turns that back into null.
        /// </summary>
        public System.Net.HttpStatusCode? HttpCode
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_httpCode))
                    return null;
                return (HttpStatusCode)System.Enum.Parse(typeof(HttpStatusCode), _httpCode);
            }
            set
            {
                    _httpCode = value.ToString();
            }
        }

        [DbBackendColumn("CheckResultReason", MaxLength = 2048, Order = 72)][DataMember]
        public string CheckResultReason { get; set; }

        /// <summary>
        /// A non-blank TitleText is returned without caching. Otherwise ResourceName's public
        /// string getter on the ResourceType type is invoked, either statically or on an instance
        /// made with a parameterless constructor. If that gives nothing, TitleText is cached, which
        /// may be null and is then retried on the next read.
        /// </summary>
        [DataMember][Similar]
        public string Title
        {
            get
            {
                if (_title == null)
                {
                    if (!string.IsNullOrWhiteSpace(TitleText))
                        return TitleText;
                    if (!string.IsNullOrWhiteSpace(ResourceType) && !string.IsNullOrWhiteSpace(ResourceName))
                    {
                        var type = Type.GetType(ResourceType);
                        if (type == null)
                        {
                            // When the type is not found yet, the text after the first comma is
                            // loaded as an assembly name before the lookup is retried.
                            var parts = ResourceType.Split(',');
                            if (parts.Length >= 2)
                            {
                                var assemblyName = parts[1].Trim();
                                System.Reflection.Assembly.Load(assemblyName);
                                type = Type.GetType(ResourceType);
                            }
                        }
                        if (type != null)
                        {
                            var prop = type.GetProperty(ResourceName);
                            if (prop != null)
                            {
                                var methodInfo = prop.GetGetMethod();
                                if (methodInfo != null && methodInfo.ReturnType == typeof(string))
                                {
                                    if (methodInfo.IsStatic)
                                    {
                                        _title = (string)methodInfo.Invoke(null, null);
                                    }
                                    else
                                    {
                                        // Instance properties need a parameterless constructor;
                                        // without one no title is produced here.
                                        var cinfo = type.GetConstructor(System.Type.EmptyTypes);
                                        if (cinfo != null)
                                        {
                                            var obj = cinfo.Invoke(null);
                                            _title = (string)methodInfo.Invoke(obj, null);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (_title == null)
                        _title = TitleText;
                }
                return _title;
            }
        }

        /// <summary>
        /// Returns every stored link of the object, one per LinkKey.
        /// </summary>
        public static List<WebLink> GetWebLinks(string objectFullId, DataContext context, bool editMode)
        {
            var parameters = new List<BackendParameter>();
            parameters.Add(new BackendParameter("ObjectId", objectFullId, BackendParameterCompareEnum.EQ));
            return ObjectFabric.SearchObjects(typeof(WebLink), parameters, context, editMode).OfType<WebLink>().ToList();
        }

        public static async Task<List<WebLink>> GetWebLinksAsync(string objectFullId, DataContext context, bool editMode, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>();
            searchParams.Add(new BackendParameter("ObjectId", objectFullId, BackendParameterCompareEnum.EQ));
            return (await ObjectFabric.SearchObjectsAsync(typeof(WebLink), searchParams, context, editMode, ct).ConfigureAwait(false)).OfType<WebLink>().ToList();
        }

        /// <summary>
        /// Each pair is (pattern marking a broken page, pattern that excuses it). A null first
        /// pattern counts as found, and a null second pattern counts as not found. Each regex times
        /// out after five seconds.
        /// </summary>
        private static readonly List<Tuple<Regex, Regex>> _regexList =
            new List<Tuple<Regex, Regex>>
            {
                new Tuple<Regex, Regex>(new Regex("page.{0,30}not.{0,30}(found)", RegexOptions.IgnoreCase, TimeSpan.FromSeconds(5)), new Regex("wikipedia.org", RegexOptions.IgnoreCase, TimeSpan.FromSeconds(5))),
                new Tuple<Regex, Regex>(new Regex("The Website has been restructured", RegexOptions.IgnoreCase, TimeSpan.FromSeconds(5)), null),
            };
        /// <summary>
        /// Builds a GlobalStrings resource name from a link key; for example, "Pets" gives
        /// "WebLink_Pets".
        /// </summary>
        public static string GetWebLinkTitleResourceName(string weblinkKey, out Type resourceType)
        {
            resourceType = typeof(GlobalStrings);
            return string.Format("WebLink_{0}", weblinkKey);
        }


        /// <summary>
        /// Always stamps LastCheckDate and saves. For a blank URL only CheckResult changes, to
        /// NotDefined, while HttpCode, the reason and NewUrl keep their old values.
        /// </summary>
        public async Task<WebLinkCheckResultEnum> CheckAsync(DataContext context, CancellationToken ct)
        {
            LastCheckDate = DateTime.UtcNow;
            if (string.IsNullOrWhiteSpace(Url))
            {
                CheckResult = WebLinkCheckResultEnum.NotDefined;
            }
            else
            {
                var d = await HttpCheckWebLinkAsync(Url,ct).ConfigureAwait(false);
                HttpCode = d.StatusCode;
                var reason = d.Reason;
                // Any status but 200 counts as HttpError, with the response's reason phrase or the
                // exception message as the reason.
                if (HttpCode != System.Net.HttpStatusCode.OK)
                    CheckResult = WebLinkCheckResultEnum.HttpError;
                else
                {
                    // A 200 with an empty body, including one that failed to read, is a Content
                    // failure; otherwise CheckContent decides and supplies the reason.
                    if (string.IsNullOrWhiteSpace(d.Content) || !CheckContent(d.Content, out reason))
                    {
                        CheckResult = WebLinkCheckResultEnum.Content;
                    }
                    else
                        CheckResult = WebLinkCheckResultEnum.Ok;
                }
                // Keeps at most 2000 characters, within the column's 2048 limit.
                CheckResultReason = string.IsNullOrWhiteSpace(reason) ? reason : (reason.Length > 2000 ? reason.Substring(0, 2000) : reason);
                NewUrl = d.NewUrl;
                // A redirect whose only change is "https:" in place of "http:" is accepted: the
                // URL is upgraded, NewUrl is cleared and the check counts as OK.
                if (NewUrl == Url.Replace("http:", "https:"))
                {
                    Url = NewUrl;
                    NewUrl = "";
                    CheckResult = WebLinkCheckResultEnum.Ok;
                    HttpCode = HttpStatusCode.OK;
                    CheckResultReason = "Http changed to https";
                }
            }
            await SaveAsync(context, false, ct).ConfigureAwait(false);
            return CheckResult;
        }

        /// <summary>
        /// Returns false at the first failing pair, with a reason naming the matched text. A body
        /// of just "Page not found" without "wikipedia.org" gives "Pattern 1 'Page not found' found
        /// Pattern 2 not found ". The same words on a page that also contains "wikipedia.org" pass,
        /// because the second pattern matches.
        /// </summary>
        public static bool CheckContent(string content, out string reason)
        {
            reason = "";
            foreach (var tuple in _regexList)
            {
                var match1 = tuple.Item1?.Match(content);
                var match2 = tuple.Item2?.Match(content);
                if ((match1?.Success ?? true) && !(match2?.Success ?? false))
                {
                    reason += match1 != null ? $"Pattern 1 '{match1.Value}' found " : "";
                    reason += match2 != null ? $"Pattern 2 not found " : "";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Content is set only for success responses, and NewUrl only for a 301 or 302 that carries
        /// a Location header.
        /// </summary>
        public class HttpCheckWebLinkResult
        {
            public HttpStatusCode StatusCode;
            public string Reason;
            public string NewUrl;
            public string Content;
        }

        /// <summary>
        /// Request failures never escape: any exception, including a malformed URL, a timeout or
        /// cancellation through ct, comes back as NotFound with the exception message. A
        /// non-success response returns its own status and reason phrase, and any success status is
        /// reported as OK.
        /// </summary>
        public static async Task<HttpCheckWebLinkResult> HttpCheckWebLinkAsync(string url,CancellationToken ct)
        {
            var result = new HttpCheckWebLinkResult();
            try
            {
                var httpClient = new System.Net.Http.HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("*/*"));
                httpClient.Timeout = TimeSpan.FromSeconds(100);
                httpClient.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (Windows NT 6.1; WOW64; rv:8.0) Gecko/20100101 Firefox/8.0");

                using (HttpResponseMessage response = await httpClient.GetAsync(url,ct).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        result.Reason = response.ReasonPhrase;
                        if (response.StatusCode == System.Net.HttpStatusCode.Moved || response.StatusCode == System.Net.HttpStatusCode.Found)
                            if (response.Headers.Location != null)
                                result.NewUrl = response.Headers.Location?.AbsoluteUri;
                        result.StatusCode = response.StatusCode;
                        return result;
                    }
                    await using(var respStream = await response.Content.ReadAsStreamAsync(ct).ConfigureAwait(false))
                        using (var rdr = new StreamReader(respStream))
                    {
                        try
                        {
                            // A read failure is only logged; Content stays null, and CheckAsync
                            // then reports a Content failure.
                            result.Content = await rdr.ReadToEndAsync(ct).ConfigureAwait(false);
                        }
                        catch (Exception ex)
                        {
                            Serilog.Log.ForContext(typeof(WebLink)).Error(ex,"HttpCheckWebLinkAsync");
                        }
                    }
                }
                result.StatusCode = HttpStatusCode.OK;
            }
            catch (UriFormatException e)
            {
                result.Reason = e.Message;
                result.StatusCode = HttpStatusCode.NotFound;
            }
            catch (Exception err)
            {
                result.Reason = err.Message;
                result.StatusCode = HttpStatusCode.NotFound;
            }
            return result;
        }
    }
}
