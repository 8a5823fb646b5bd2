// Stand-in for redmine-net-api's Upload: a file sent to /uploads, attached to an issue by its token.
namespace Redmine.Net.Api.Types
{
    public class Upload
    {
        public string Token { get; set; }

        public string FileName { get; set; }

        public string Description { get; set; }

        public string ContentType { get; set; }
    }
}
