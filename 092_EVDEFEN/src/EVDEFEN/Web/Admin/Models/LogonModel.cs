namespace EVDEFEN.Web.Admin.Models
{
    /// <summary>
    /// The sign-in form.
    /// </summary>
    public class LogonModel
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool RememberMe { get; set; }
    }
}
