/*
 * Configures the web-link check report. The constructor preloads a default list of status codes,
 * grouped by HTTP class plus one special Content entry, and the list is serialized under the name
 * webLinkCheckStatusCodes. WebLinkCheckParameters exposes these entries to the report as their
 * enum names.
 */
using Newtonsoft.Json;
using EVDEFEN.Reports.V2.DataFabric;

namespace EVDEFEN.Reports.V2.WebLinkCheck
{
    public class WebLinkCheckConfiguration : ReportConfigBase
    {
        public WebLinkCheckConfiguration(ReportGenerationPeriod period) : base(period) 
        {
            // The defaults hold no entry named OK or Continue, so those responses are not among
            // the selected statuses. Content is not an HTTP status: elsewhere in this namespace
            // the name Content is matched against a link's CheckResult, not its HttpCode, and
            // FromWebLink returns it for links whose check result is Content.
            WebLinkCheckStatusCodes = new List<WebLinkCheckStatusCodeEnum>()
            {
                //1xx
                WebLinkCheckStatusCodeEnum.SwitchingProtocols,

                //2xx
                WebLinkCheckStatusCodeEnum.Created,
                WebLinkCheckStatusCodeEnum.NonAuthoritativeInformation,
                WebLinkCheckStatusCodeEnum.NoContent,
                WebLinkCheckStatusCodeEnum.ResetContent,
                WebLinkCheckStatusCodeEnum.PartialContent,

                //3xx
                WebLinkCheckStatusCodeEnum.MultipleChoices,
                WebLinkCheckStatusCodeEnum.Ambiguous,
                WebLinkCheckStatusCodeEnum.Moved,
                WebLinkCheckStatusCodeEnum.Found,
                WebLinkCheckStatusCodeEnum.Redirect,
                WebLinkCheckStatusCodeEnum.SeeOther,
                WebLinkCheckStatusCodeEnum.RedirectMethod,
                WebLinkCheckStatusCodeEnum.NotModified,
                WebLinkCheckStatusCodeEnum.UseProxy,
                WebLinkCheckStatusCodeEnum.Unused,
                WebLinkCheckStatusCodeEnum.TemporaryRedirect,
                WebLinkCheckStatusCodeEnum.RedirectKeepVerb,

                //4xx
                WebLinkCheckStatusCodeEnum.BadRequest,
                WebLinkCheckStatusCodeEnum.Unauthorized,
                WebLinkCheckStatusCodeEnum.PaymentRequired,
                WebLinkCheckStatusCodeEnum.Forbidden,
                WebLinkCheckStatusCodeEnum.NotFound,
                WebLinkCheckStatusCodeEnum.MethodNotAllowed,
                WebLinkCheckStatusCodeEnum.NotAcceptable,
                WebLinkCheckStatusCodeEnum.ProxyAuthenticationRequired,
                WebLinkCheckStatusCodeEnum.RequestTimeout,
                WebLinkCheckStatusCodeEnum.Conflict,
                WebLinkCheckStatusCodeEnum.Gone,
                WebLinkCheckStatusCodeEnum.LengthRequired,
                WebLinkCheckStatusCodeEnum.PreconditionFailed,
                WebLinkCheckStatusCodeEnum.RequestEntityTooLarge,
                WebLinkCheckStatusCodeEnum.RequestUriTooLong,
                WebLinkCheckStatusCodeEnum.UnsupportedMediaType,
                WebLinkCheckStatusCodeEnum.RequestedRangeNotSatisfiable,
                WebLinkCheckStatusCodeEnum.ExpectationFailed,
                WebLinkCheckStatusCodeEnum.UpgradeRequired,

                //5xx
                WebLinkCheckStatusCodeEnum.InternalServerError,
                WebLinkCheckStatusCodeEnum.NotImplemented,
                WebLinkCheckStatusCodeEnum.BadGateway,
                WebLinkCheckStatusCodeEnum.ServiceUnavailable,
                WebLinkCheckStatusCodeEnum.GatewayTimeout,
                WebLinkCheckStatusCodeEnum.HttpVersionNotSupported,

                //Special
                WebLinkCheckStatusCodeEnum.Content,

                //Countries changed
                WebLinkCheckStatusCodeEnum.MovedPermanently
            };
        }

        /// <summary>
        /// This is a getter-only override that is left out of JSON, so it stays false for every
        /// stored config of this type.
        /// </summary>
        [JsonIgnore]
        public override bool UpdateIfEmpty => false;

        /// <summary>
        /// WebLinkCheckParameters reads this list through ReportTemplateConfig and turns each entry
        /// into its name with ToString.
        /// </summary>
        [JsonProperty("webLinkCheckStatusCodes")]
        public List<WebLinkCheckStatusCodeEnum> WebLinkCheckStatusCodes { get; set; }
    }
}
