/*
 * Plain data holder pairing a user name with a product level and its description.
 */
namespace EVDEFEN.Midoffice
{
    public class UserStatusInfo
    {
        public string UserName { get; set; }
        public string ProductLevelDescription { get; set; }

        public UserProductLevelEnum ProductLevel { get; set; }
    }
}
