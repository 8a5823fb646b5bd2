/*
 * Option sets for HTTP actions: authentication method, and how a bearer token is requested.
 */
using BrivoLio.Tags;

namespace EVDEFEN.Processor.Actions
{
    public enum HttpAuthenticationMethodEnum
    {
        Anonymous = 0,
        Basic = 1,
        BearerToken = 2
    }

    public enum HttpGetBearerAuthMethodEnum
    {
        BasicPost = 0,
        BasicGet = 1,
        JsonPost = 2
    }
}
