// Stand-in for redmine-net-api's User: a Redmine user account.
namespace Redmine.Net.Api.Types
{
    public class User
    {
        public int Id { get; set; }

        public string Login { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }
    }
}
