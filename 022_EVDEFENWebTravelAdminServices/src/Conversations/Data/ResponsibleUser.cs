namespace EVDEFEN.Web.TravelAdmin.Services.Conversations.Data
{
    /// <summary>
    /// Logged backoffice user.
    /// </summary>
    public class ResponsibleUser
    {
        public string UserName { get; set; }
        public string FullName { get; set; }
    }
}
