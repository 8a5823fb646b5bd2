namespace EVDEFEN.Web.Admin.Models
{
    /// <summary>
    /// The error page: the request it failed on.
    /// </summary>
    public class ErrorViewModel
    {
        public string RequestId { get; set; }
    }
}
