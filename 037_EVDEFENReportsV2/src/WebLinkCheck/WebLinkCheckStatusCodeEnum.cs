/*
 * Mirrors part of System.Net.HttpStatusCode as an int-based enum, so one value can hold either a
 * received HTTP status or the non-HTTP Content status. Each HTTP member takes its number directly
 * from HttpStatusCode, so casting between the two enums by integer keeps the same code, such as
 * 404 for NotFound.
 */
using System.Net;

namespace EVDEFEN.Reports.V2.WebLinkCheck
{
    /// <summary>
    /// Statuses a web link check can be reported with: the HTTP codes under the names and values of
    /// HttpStatusCode (WebLink.HttpCode is stored by that name), plus Content, which is not an HTTP
    /// code but the check result of a link whose content changed.
    /// </summary>
    public enum WebLinkCheckStatusCodeEnum
    {
        /// <summary>
        /// The value 1 is below every HTTP status code, which start at 100, so Content can never
        /// collide with a member cast from HttpStatusCode.
        /// </summary>
        Content = 1,

        SwitchingProtocols = (int)HttpStatusCode.SwitchingProtocols,
        Created = (int)HttpStatusCode.Created,
        NonAuthoritativeInformation = (int)HttpStatusCode.NonAuthoritativeInformation,
        NoContent = (int)HttpStatusCode.NoContent,
        ResetContent = (int)HttpStatusCode.ResetContent,
        PartialContent = (int)HttpStatusCode.PartialContent,
        MultipleChoices = (int)HttpStatusCode.MultipleChoices,
        /// <summary>
        /// Ambiguous shares 300 with MultipleChoices, as in HttpStatusCode. When two members share
        /// a value, turning the number back into a name may give either one, so compare by value
        /// rather than by name.
        /// </summary>
        Ambiguous = (int)HttpStatusCode.Ambiguous,
        /// <summary>
        /// Moved and MovedPermanently, the last member, both equal 301.
        /// </summary>
        Moved = (int)HttpStatusCode.Moved,
        Found = (int)HttpStatusCode.Found,
        /// <summary>
        /// Found and Redirect both equal 302. SeeOther and RedirectMethod share 303, and
        /// TemporaryRedirect and RedirectKeepVerb share 307.
        /// </summary>
        Redirect = (int)HttpStatusCode.Redirect,
        SeeOther = (int)HttpStatusCode.SeeOther,
        RedirectMethod = (int)HttpStatusCode.RedirectMethod,
        NotModified = (int)HttpStatusCode.NotModified,
        UseProxy = (int)HttpStatusCode.UseProxy,
        Unused = (int)HttpStatusCode.Unused,
        TemporaryRedirect = (int)HttpStatusCode.TemporaryRedirect,
        RedirectKeepVerb = (int)HttpStatusCode.RedirectKeepVerb,
        BadRequest = (int)HttpStatusCode.BadRequest,
        Unauthorized = (int)HttpStatusCode.Unauthorized,
        PaymentRequired = (int)HttpStatusCode.PaymentRequired,
        Forbidden = (int)HttpStatusCode.Forbidden,
        NotFound = (int)HttpStatusCode.NotFound,
        MethodNotAllowed = (int)HttpStatusCode.MethodNotAllowed,
        NotAcceptable = (int)HttpStatusCode.NotAcceptable,
        ProxyAuthenticationRequired = (int)HttpStatusCode.ProxyAuthenticationRequired,
        RequestTimeout = (int)HttpStatusCode.RequestTimeout,
        Conflict = (int)HttpStatusCode.Conflict,
        Gone = (int)HttpStatusCode.Gone,
        LengthRequired = (int)HttpStatusCode.LengthRequired,
        PreconditionFailed = (int)HttpStatusCode.PreconditionFailed,
        RequestEntityTooLarge = (int)HttpStatusCode.RequestEntityTooLarge,
        RequestUriTooLong = (int)HttpStatusCode.RequestUriTooLong,
        UnsupportedMediaType = (int)HttpStatusCode.UnsupportedMediaType,
        RequestedRangeNotSatisfiable = (int)HttpStatusCode.RequestedRangeNotSatisfiable,
        ExpectationFailed = (int)HttpStatusCode.ExpectationFailed,
        UpgradeRequired = (int)HttpStatusCode.UpgradeRequired,
        InternalServerError = (int)HttpStatusCode.InternalServerError,
        NotImplemented = (int)HttpStatusCode.NotImplemented,
        BadGateway = (int)HttpStatusCode.BadGateway,
        ServiceUnavailable = (int)HttpStatusCode.ServiceUnavailable,
        GatewayTimeout = (int)HttpStatusCode.GatewayTimeout,
        HttpVersionNotSupported = (int)HttpStatusCode.HttpVersionNotSupported,
        MovedPermanently = (int)HttpStatusCode.MovedPermanently
    }
}
