// Stand-in for redmine-net-api's Watcher: a user watching an issue, by user id.
namespace Redmine.Net.Api.Types
{
    public class Watcher : IdentifiableName
    {
    }
}
