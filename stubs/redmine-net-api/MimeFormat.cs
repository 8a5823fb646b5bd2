// Stand-in for redmine-net-api's MimeFormat: the format asked of the REST API. This stand-in
// speaks JSON for both, which Redmine serves for every call made here.
namespace Redmine.Net.Api
{
    public enum MimeFormat
    {
        Xml,
        Json
    }
}
