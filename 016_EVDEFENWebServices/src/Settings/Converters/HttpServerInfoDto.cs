/*
 * Carries an HTTP email server's settings between the settings screen and the domain
 * HttpServerInfo, adding HTTP-specific fields to the shared fields of ServerInfoBaseDto. The
 * constructor that takes an HttpServerInfo fills the shared fields through the base constructor,
 * then copies each HTTP field. ToHttpServerInfo goes the other way and turns the text forms of the
 * shared fields back into domain values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.Services.Settings.Converters
{
    public class HttpServerInfoDto : ServerInfoBaseDto
    {
        public string EndpointUrl { get; set; }
        public HttpRequestTypeEnum HttpRequestType { get; set; }
        public string BearerAuthEndpointUrl { get; set; }
        public HttpAuthenticationMethodEnum AuthMethod { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
        public Dictionary<string, string> CustomHeaders { get; set; }
        public int NumbersOfAttempts { get; set; }

        /// <summary>
        /// Parameterless constructor for objects that are filled later, such as by
        /// JsonEmailServerConverter through Populate.
        /// </summary>
        public HttpServerInfoDto() { }

        public HttpServerInfoDto(HttpServerInfo info) : base(info)
        {
            EndpointUrl = info.EndpointUrl;
            HttpRequestType = info.HttpRequestType;
            BearerAuthEndpointUrl = info.BearerAuthEndpointUrl;
            AuthMethod = info.AuthMethod;
            UserName = info.UserName;
            Password = info.Password;
            Token = info.Token;
            // The dictionary reference is passed through unchanged, so it may be null and is
            // shared with the source object.
            CustomHeaders = info.CustomHeaders;
            NumbersOfAttempts = info.NumbersOfAttempts;
        }

        public HttpServerInfo ToHttpServerInfo()
        {
            // Reverses the base constructor: the newline-joined AllowedDomains text is split into
            // one entry per line, so "a.com\nb.org" becomes two domains, with each piece run
            // through SafeTrim and kept only when IsNotEmpty; Enabled is inverted back into
            // IsDisabled.
            return new HttpServerInfo
            {
                Index = Index,
                EmailTypesIds = EmailTypesIds ?? Array.Empty<string>(),
                AllowedDomains = (AllowedDomains ?? string.Empty).Split('\n')
                                                                 .Select(m => m.SafeTrim())
                                                                 .Where(m => m.IsNotEmpty())
                                                                 .ToArray(),
                IsDefault = IsDefault,
                IsDisabled = !Enabled,


                EndpointUrl = EndpointUrl,
                HttpRequestType = HttpRequestType,
                BearerAuthEndpointUrl = BearerAuthEndpointUrl,
                AuthMethod = AuthMethod,
                UserName = UserName,
                Password = Password,
                Token = Token,
                CustomHeaders = CustomHeaders,
                NumbersOfAttempts = NumbersOfAttempts
            };
        }
    }
}
